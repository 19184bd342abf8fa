using System.Windows.Forms;

namespace MathTutor
{
    /// <summary>
    /// Help -> About: the program's name and version.
    /// </summary>
    public class AboutBox : Form
    {
        private Label labelAbout;
        private Button buttonOk;

        public AboutBox()
        {
            InitializeComponent();
            // The version is read from the assembly's metadata at run time, so it follows the
            // build with no edit here.
            this.labelAbout.Text = string.Format("Math Function Tutor{0}Version {1}",
                System.Environment.NewLine, typeof(AboutBox).Assembly.GetName().Version);
        }

        private void InitializeComponent()
        {
            this.labelAbout = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAbout
            // 
            this.labelAbout.Location = new System.Drawing.Point(20, 20);
            this.labelAbout.Name = "labelAbout";
            this.labelAbout.Size = new System.Drawing.Size(260, 50);
            this.labelAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(112, 85);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.buttonOk;
            this.ClientSize = new System.Drawing.Size(300, 125);
            this.Controls.Add(this.labelAbout);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Math Function Tutor";
            this.ResumeLayout(false);
        }
    }
}
