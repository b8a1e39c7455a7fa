/*
 * An empty user control: InitializeComponent only creates the components container and sets
 * font-based autoscaling, and Dispose releases that container when disposing is true.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarlaLix
{
    public class UserControl1 : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public UserControl1()
        {
            InitializeComponent();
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

    }
}
