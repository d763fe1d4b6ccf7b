/*
 * Shows the Moduller table in a grid that is bound through a BindingSource to a typed DataSet, and
 * loads the rows from the table adapter when the form opens.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace Barcode
{
    public class Yetkiler : Form
    {
        private DataGridView dataGridView1;
        private Database1DataSet1 database1DataSet1;
        private BindingSource modullerBindingSource;
        private Database1DataSet1TableAdapters.ModullerTableAdapter modullerTableAdapter;
        private DataGridViewTextBoxColumn ıdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn anaModulDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sayfaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn yetkililerDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sayfaZiyaretDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ayarlarDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxXColumn Site;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls and bindings; no data is loaded until the Load event.
        /// </summary>
        public Yetkiler()
        {
            InitializeComponent();
        }

        private void Yetkiler_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is true, so each Fill replaces the table's rows instead of adding to
            // them.
            modullerTableAdapter.Fill(database1DataSet1.Moduller);
        }

        /// <summary>
        /// The components container owns the BindingSource, so disposing it also releases the
        /// binding.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is false, so the grid shows only the seven columns added here, each
        /// tied to a Moduller field by its DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.database1DataSet1 = new Barcode.Database1DataSet1();
            this.modullerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modullerTableAdapter = new Barcode.Database1DataSet1TableAdapters.ModullerTableAdapter();
            this.ıdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anaModulDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sayfaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yetkililerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sayfaZiyaretDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayarlarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Site = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modullerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ıdDataGridViewTextBoxColumn,
            this.anaModulDataGridViewTextBoxColumn,
            this.sayfaDataGridViewTextBoxColumn,
            this.yetkililerDataGridViewTextBoxColumn,
            this.sayfaZiyaretDataGridViewTextBoxColumn,
            this.ayarlarDataGridViewTextBoxColumn,
            this.Site});
            this.dataGridView1.DataSource = this.modullerBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(12, 23);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(788, 258);
            this.dataGridView1.TabIndex = 0;
            // 
            // database1DataSet1
            // 
            this.database1DataSet1.DataSetName = "Database1DataSet1";
            this.database1DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // modullerBindingSource
            // 
            this.modullerBindingSource.DataMember = "Moduller";
            this.modullerBindingSource.DataSource = this.database1DataSet1;
            // 
            // modullerTableAdapter
            // 
            this.modullerTableAdapter.ClearBeforeFill = true;
            // 
            // ıdDataGridViewTextBoxColumn
            // 
            this.ıdDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.ıdDataGridViewTextBoxColumn.HeaderText = "Id";
            this.ıdDataGridViewTextBoxColumn.Name = "ıdDataGridViewTextBoxColumn";
            // 
            // anaModulDataGridViewTextBoxColumn
            // 
            this.anaModulDataGridViewTextBoxColumn.DataPropertyName = "AnaModul";
            this.anaModulDataGridViewTextBoxColumn.HeaderText = "AnaModul";
            this.anaModulDataGridViewTextBoxColumn.Name = "anaModulDataGridViewTextBoxColumn";
            // 
            // sayfaDataGridViewTextBoxColumn
            // 
            this.sayfaDataGridViewTextBoxColumn.DataPropertyName = "Sayfa";
            this.sayfaDataGridViewTextBoxColumn.HeaderText = "Sayfa";
            this.sayfaDataGridViewTextBoxColumn.Name = "sayfaDataGridViewTextBoxColumn";
            // 
            // yetkililerDataGridViewTextBoxColumn
            // 
            this.yetkililerDataGridViewTextBoxColumn.DataPropertyName = "Yetkililer";
            this.yetkililerDataGridViewTextBoxColumn.HeaderText = "Yetkililer";
            this.yetkililerDataGridViewTextBoxColumn.Name = "yetkililerDataGridViewTextBoxColumn";
            // 
            // sayfaZiyaretDataGridViewTextBoxColumn
            // 
            this.sayfaZiyaretDataGridViewTextBoxColumn.DataPropertyName = "SayfaZiyaret";
            this.sayfaZiyaretDataGridViewTextBoxColumn.HeaderText = "SayfaZiyaret";
            this.sayfaZiyaretDataGridViewTextBoxColumn.Name = "sayfaZiyaretDataGridViewTextBoxColumn";
            // 
            // ayarlarDataGridViewTextBoxColumn
            // 
            this.ayarlarDataGridViewTextBoxColumn.DataPropertyName = "Ayarlar";
            this.ayarlarDataGridViewTextBoxColumn.HeaderText = "Ayarlar";
            this.ayarlarDataGridViewTextBoxColumn.Name = "ayarlarDataGridViewTextBoxColumn";
            // 
            // Site
            // 
            this.Site.Checked = false;
            this.Site.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.Site.CheckValue = "N";
            this.Site.DataPropertyName = "Site";
            this.Site.HeaderText = "Site";
            this.Site.Name = "Site";
            // 
            // Yetkiler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 375);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Yetkiler";
            this.Text = "Yetkiler";
            this.Load += new System.EventHandler(this.Yetkiler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modullerBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
