namespace Gateway_Launch
{
    [System.ComponentModel.RunInstaller(true)]
    partial class Installer1 : System.Configuration.Install.Installer
    {
        public Installer1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ClientServiceInstaller = new System.ServiceProcess.ServiceInstaller();
            this.ClientProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            // 
            // ClientServiceInstaller
            // 
            this.ClientServiceInstaller.Description = "客户端服务";
            this.ClientServiceInstaller.DisplayName = "RENRITRO Gateway";
            this.ClientServiceInstaller.ServiceName = "RENRITRO_GATEWAY";
            this.ClientServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ClientProcessInstaller
            // 
            this.ClientProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.ClientProcessInstaller.Password = null;
            this.ClientProcessInstaller.Username = null;
            // 
            // Installer1
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.ClientServiceInstaller,
            this.ClientProcessInstaller});

        }

        #endregion

        private System.ServiceProcess.ServiceInstaller ClientServiceInstaller;
        private System.ServiceProcess.ServiceProcessInstaller ClientProcessInstaller;
    }
}
