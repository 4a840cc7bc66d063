using System.Drawing;
using System.Windows.Forms;

namespace SOLTATRO_App
{
    /// <summary>
    /// Splash window shown at start with the program's name.
    /// </summary>
    public class SplashScreen : Form
    {
        private Label lblNombre;
        private Label lblDescripcion;

        public SplashScreen()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblNombre = new Label();
            this.lblDescripcion = new Label();
            this.SuspendLayout();
            // 
            // lblNombre
            // 
            this.lblNombre.Dock = DockStyle.Fill;
            this.lblNombre.Font = new Font("Arial", 28F, FontStyle.Bold);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Text = "SOLTATRO";
            this.lblNombre.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Dock = DockStyle.Bottom;
            this.lblDescripcion.Font = new Font("Arial", 11F);
            this.lblDescripcion.Height = 60;
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Text = "Impresión de licencias de conducir";
            this.lblDescripcion.TextAlign = ContentAlignment.TopCenter;
            // 
            // SplashScreen
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(480, 260);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblDescripcion);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SplashScreen";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SOLTATRO";
            this.ResumeLayout(false);
        }
    }
}
