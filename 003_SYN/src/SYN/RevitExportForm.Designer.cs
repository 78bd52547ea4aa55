namespace SYN
{
    partial class RevitExportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevitExportForm));
            btnCancel = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            cbIncludeLinked = new System.Windows.Forms.CheckBox();
            cboxViews = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            //
            // btnSave
            // 
            resources.ApplyResources(btnSave, "btnSave");
            btnSave.Name = "btnSave";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // cbIncludeLinked
            // 
            resources.ApplyResources(cbIncludeLinked, "cbIncludeLinked");
            cbIncludeLinked.Name = "cbIncludeLinked";
            cbIncludeLinked.UseVisualStyleBackColor = true;
            cbIncludeLinked.CheckedChanged += cbIncludeLinked_CheckedChanged;
            //
            // cboxViews
            // 
            cboxViews.FormattingEnabled = true;
            resources.ApplyResources(cboxViews, "cboxViews");
            cboxViews.Name = "cboxViews";
            cboxViews.SelectedIndexChanged += cboxViews_SelectedIndexChanged;
            //
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            //
            // RevitExportForm
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(label1);
            Controls.Add(cboxViews);
            Controls.Add(cbIncludeLinked);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RevitExportForm";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox cbIncludeLinked;
        private System.Windows.Forms.ComboBox cboxViews;
        private System.Windows.Forms.Label label1;
    }
}
