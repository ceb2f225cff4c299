namespace SEPAConvGen2
{
    partial class TransactionTypeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionTypeForm));
            this.lblQuestion = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnGlobal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            resources.ApplyResources(this.lblQuestion, "lblQuestion");
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Location = new System.Drawing.Point(12, 12);
            this.lblQuestion.Name = "lblQuestion";
            // 
            // btnDetail
            // 
            resources.ApplyResources(this.btnDetail, "btnDetail");
            this.btnDetail.Location = new System.Drawing.Point(12, 40);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(376, 30);
            this.btnDetail.TabIndex = 0;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnGlobal
            // 
            resources.ApplyResources(this.btnGlobal, "btnGlobal");
            this.btnGlobal.Location = new System.Drawing.Point(12, 78);
            this.btnGlobal.Name = "btnGlobal";
            this.btnGlobal.Size = new System.Drawing.Size(376, 30);
            this.btnGlobal.TabIndex = 1;
            this.btnGlobal.Click += new System.EventHandler(this.btnGlobal_Click);
            // 
            // TransactionTypeForm
            // 
            resources.ApplyResources(this, "$this");
            this.ClientSize = new System.Drawing.Size(400, 120);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnGlobal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransactionTypeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnGlobal;
    }
}
