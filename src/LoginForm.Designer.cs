namespace TachoClient
{
    partial class LoginForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.Btn_Login = new System.Windows.Forms.Button();
            this.Lbl_UserName = new System.Windows.Forms.Label();
            this.Lbl_Password = new System.Windows.Forms.Label();
            this.txB_UserName = new System.Windows.Forms.TextBox();
            this.txB_Password = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.MaximizeBox = false;
            // 
            // Btn_Login
            // 
            resources.ApplyResources(this.Btn_Login, "Btn_Login");
            this.Btn_Login.Name = "Btn_Login";
            this.Btn_Login.UseVisualStyleBackColor = true;
            this.Btn_Login.Click += new System.EventHandler(this.Btn_Login_Click);
            // 
            // Lbl_UserName
            // 
            resources.ApplyResources(this.Lbl_UserName, "Lbl_UserName");
            this.Lbl_UserName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_UserName.Name = "Lbl_UserName";
            // 
            // Lbl_Password
            // 
            resources.ApplyResources(this.Lbl_Password, "Lbl_Password");
            this.Lbl_Password.Name = "Lbl_Password";
            // 
            // txB_UserName
            // 
            resources.ApplyResources(this.txB_UserName, "txB_UserName");
            this.txB_UserName.Name = "txB_UserName";
            // 
            // txB_Password
            // 
            resources.ApplyResources(this.txB_Password, "txB_Password");
            this.txB_Password.Name = "txB_Password";
            // 
            // LoginForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txB_Password);
            this.Controls.Add(this.txB_UserName);
            this.Controls.Add(this.Lbl_Password);
            this.Controls.Add(this.Lbl_UserName);
            this.Controls.Add(this.Btn_Login);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "LoginForm";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Btn_Login;
        private System.Windows.Forms.Label Lbl_UserName;
        private System.Windows.Forms.Label Lbl_Password;
        private System.Windows.Forms.TextBox txB_UserName;
        private System.Windows.Forms.TextBox txB_Password;
    }
}
