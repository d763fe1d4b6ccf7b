/*
 * Wraps an embedded Crystal Reports layout as a typed report class, with named properties for its
 * first five sections. Beside it, CachedZimmer lets the report engine cache the report and create
 * fresh Zimmer instances on request.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;

namespace Barcode
{
    public class Zimmer : ReportClass
    {
        // Constructor
        public Zimmer() { }

        // Resource name
        public override string ResourceName
        {
            // The setters of these overrides are empty, so assigning a value has no effect and the
            // getters keep returning the fixed values.
            get { return "Zimmer.rpt"; }
            set { }
        }

        // New generator flag
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // The namespace-qualified name under which the report layout is looked up in the
            // assembly's embedded resources.
            get { return "Barcode.Zimmer.rpt"; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Sections are indexed from zero, so Section1 to Section5 map to indexes 0 to 4; a
            // layout with fewer sections makes the higher properties throw on access.
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[4]; }
        }
    }

    /// <summary>
    /// ICachedReport implementation whose properties tell the caching engine that the report may be
    /// cached, that database logon info is not shared, and that the library's default timeout
    /// applies.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedZimmer : Component, ICachedReport
    {
        public CachedZimmer()
        {
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }
        /// <summary>
        /// Each call builds a new Zimmer and gives it this component's Site, so the report lives in
        /// the same design container as its creator.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Zimmer rpt = new Zimmer();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Always returns null, so this class supplies no custom cache key for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
