/*
 * Shows a read-only window that lists this computer's disks, one PNPDeviceID per line, taken from
 * the Win32_DiskDrive WMI query. The list is filled only when the form loads, through the Load
 * handler wired in InitializeComponent.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace Barcode
{
    /// <summary>
    /// Opened by Main when Kontrol refuses this computer. It takes no key: it lists each disk's
    /// PNPDeviceID, read through the same WMI query, so that it can be sent off for a licence.
    /// </summary>
    public class SerialAlma : Form
    {
        private Label label1;
        private TextBox txtDiskler;
        private System.ComponentModel.IContainer components = null;

        public SerialAlma()
        {
            InitializeComponent();
        }

        private void SerialAlma_Load(object sender, EventArgs e)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_DiskDrive");
            // Every appended ID ends with a newline, so two disks give two lines followed by an
            // empty one.
            foreach (ManagementObject wmi_HD in searcher.Get())
                txtDiskler.AppendText(wmi_HD["PNPDeviceID"].ToString() + Environment.NewLine);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtDiskler = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(560, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bu bilgisayar için geçerli bir lisans bulunamadı. Lisans almak için aşağıdaki disk bilgilerini gönderiniz.";
            // 
            // txtDiskler
            // 
            this.txtDiskler.Location = new System.Drawing.Point(12, 52);
            this.txtDiskler.Multiline = true;
            this.txtDiskler.Name = "txtDiskler";
            this.txtDiskler.ReadOnly = true;
            this.txtDiskler.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDiskler.Size = new System.Drawing.Size(560, 120);
            this.txtDiskler.TabIndex = 1;
            // 
            // SerialAlma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 184);
            this.Controls.Add(this.txtDiskler);
            this.Controls.Add(this.label1);
            this.Name = "SerialAlma";
            this.Text = "Lisans";
            this.Load += new System.EventHandler(this.SerialAlma_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
