namespace XpHubAppM
{
    partial class frmAptInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAptInfo));
            this.List_Apt = new System.Windows.Forms.ListView();
            this.txt_cust = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Inq = new XpHubM_Controls.uButton();
            this.btn_end = new XpHubM_Controls.uButton();
            this.btn_apt = new XpHubM_Controls.uButton();
            this.lb_uKind = new System.Windows.Forms.Label();
            this.lb_uCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // List_Apt
            // 
            this.List_Apt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_Apt.Location = new System.Drawing.Point(3, 45);
            this.List_Apt.Name = "List_Apt";
            this.List_Apt.Size = new System.Drawing.Size(357, 232);
            this.List_Apt.TabIndex = 154;
            this.List_Apt.UseCompatibleStateImageBehavior = false;
            this.List_Apt.DoubleClick += new System.EventHandler(this.List_Apt_DoubleClick);
            // 
            // txt_cust
            // 
            this.txt_cust.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cust.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt_cust.Location = new System.Drawing.Point(78, 11);
            this.txt_cust.MaxLength = 20;
            this.txt_cust.Name = "txt_cust";
            this.txt_cust.Size = new System.Drawing.Size(205, 27);
            this.txt_cust.TabIndex = 152;
            this.txt_cust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cust_KeyDown);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.TabIndex = 151;
            this.label2.Text = "검색어 :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Inq
            // 
            this.btn_Inq.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Inq.Appearance.Options.UseFont = true;
            this.btn_Inq.Location = new System.Drawing.Point(291, 11);
            this.btn_Inq.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_Inq.Name = "btn_Inq";
            this.btn_Inq.Size = new System.Drawing.Size(69, 27);
            this.btn_Inq.TabIndex = 157;
            this.btn_Inq.Text = "찾기";
            this.btn_Inq.zRESOURCEID = "";
            this.btn_Inq.읽기전용 = XpHubM_Controls.uButton.enumRequired.일반;
            this.btn_Inq.Click += new System.EventHandler(this.btn_Inq_Click);
            // 
            // btn_end
            // 
            this.btn_end.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_end.Appearance.Options.UseFont = true;
            this.btn_end.Location = new System.Drawing.Point(229, 285);
            this.btn_end.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_end.Name = "btn_end";
            this.btn_end.Size = new System.Drawing.Size(126, 27);
            this.btn_end.TabIndex = 158;
            this.btn_end.Text = "창 닫기";
            this.btn_end.zRESOURCEID = "";
            this.btn_end.읽기전용 = XpHubM_Controls.uButton.enumRequired.일반;
            this.btn_end.Click += new System.EventHandler(this.btn_end_Click);
            // 
            // btn_apt
            // 
            this.btn_apt.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_apt.Appearance.Options.UseFont = true;
            this.btn_apt.Location = new System.Drawing.Point(6, 285);
            this.btn_apt.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.btn_apt.Name = "btn_apt";
            this.btn_apt.Size = new System.Drawing.Size(126, 27);
            this.btn_apt.TabIndex = 159;
            this.btn_apt.Text = "단지 전환";
            this.btn_apt.zRESOURCEID = "";
            this.btn_apt.읽기전용 = XpHubM_Controls.uButton.enumRequired.일반;
            this.btn_apt.Click += new System.EventHandler(this.btn_apt_Click);
            // 
            // lb_uKind
            // 
            this.lb_uKind.Location = new System.Drawing.Point(424, 152);
            this.lb_uKind.Name = "lb_uKind";
            this.lb_uKind.Size = new System.Drawing.Size(272, 21);
            this.lb_uKind.TabIndex = 161;
            this.lb_uKind.Text = "...";
            // 
            // lb_uCode
            // 
            this.lb_uCode.Location = new System.Drawing.Point(424, 89);
            this.lb_uCode.Name = "lb_uCode";
            this.lb_uCode.Size = new System.Drawing.Size(272, 21);
            this.lb_uCode.TabIndex = 160;
            this.lb_uCode.Text = "...";
            // 
            // frmAptInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(363, 318);
            this.ControlBox = false;
            this.Controls.Add(this.lb_uKind);
            this.Controls.Add(this.lb_uCode);
            this.Controls.Add(this.btn_apt);
            this.Controls.Add(this.btn_end);
            this.Controls.Add(this.btn_Inq);
            this.Controls.Add(this.List_Apt);
            this.Controls.Add(this.txt_cust);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmAptInfo";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "아파트 찾기";
            this.Load += new System.EventHandler(this.frmAptInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView List_Apt;
        private System.Windows.Forms.TextBox txt_cust;
        private System.Windows.Forms.Label label2;
        private XpHubM_Controls.uButton btn_Inq;
        private XpHubM_Controls.uButton btn_end;
        private XpHubM_Controls.uButton btn_apt;
        public System.Windows.Forms.Label lb_uKind;
        public System.Windows.Forms.Label lb_uCode;



    }
}
