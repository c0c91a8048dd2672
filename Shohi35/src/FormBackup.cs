/*
 * Form derived from FormBackupBase that passes its data manager, message manager and backup flag
 * to the base. It then applies the shared Shohi data-list settings to the two list controls that
 * the base returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

using Fendevio=Hand.Fendevio;
using Hand.Fendevio;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    public class FormBackup : FormBackupBase
    {
        private System.ComponentModel.IContainer components = null;

        public FormBackup(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
            : base(dataManager_, messageManager_, isBackup_)
        {
            InitializeComponent();

            // These are reassigned after InitializeComponent, so the inherited members hold the
            // instances passed in, whatever the designer setup did.
            dataManager = dataManager_;
            MessageMan = messageManager_;

            try
            {
                // The first list is set up with the flag true and the step-3 list with false. An
                // exception from either call is discarded, so if the first call throws, the second
                // list is never set up.
                UtilityShohi.DataListSetting(GetDataListControl(), true);
                UtilityShohi.DataListSetting(GetDataListControlStep3(), false);
            }
            catch (Exception) { }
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
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Name = "FormBackup";
            this.ResumeLayout(false);
        }

    }
}
