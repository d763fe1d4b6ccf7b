// Stand-in for the Crystal Reports engine, a report renderer that no registry serves for Mono:
// the members that Zimmer.cs uses. A report's definition loads its embedded layout and
// holds the five sections of a report; nothing is rendered.
using System;
using System.ComponentModel;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(20);
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
    }

    public class ReportClass : ReportDocument
    {
        private ReportDefinition tanim;

        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }

        public ReportDefinition ReportDefinition
        {
            get { return tanim ?? (tanim = new ReportDefinition(this)); }
        }
    }

    public class ReportDefinition
    {
        public readonly Section[] Sections = { new Section(), new Section(), new Section(), new Section(), new Section() };

        internal ReportDefinition(ReportClass rapor)
        {
            using (Stream yerlesim = rapor.GetType().Assembly.GetManifestResourceStream(rapor.FullResourceName))
                if (yerlesim == null)
                    throw new FileNotFoundException("Report resource '" + rapor.FullResourceName + "' can't be loaded.");
        }
    }

    public class Section
    {
    }
}
