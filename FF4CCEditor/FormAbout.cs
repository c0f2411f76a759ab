using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cyotek.Windows.Forms;
using Rainbow.ImgLib.Formats;

namespace FF4CCEditor
{
    public partial class FormAbout : Form
    {
        /// <summary>
        /// Names the program and the two image libraries it uses, each with its assembly version.
        /// </summary>
        public FormAbout()
        {
            InitializeComponent();
            Assembly[] assemblies = { Assembly.GetExecutingAssembly(), typeof(ImageBox).Assembly, typeof(TIM2Texture).Assembly };
            tbAbout.Text = string.Join(Environment.NewLine, assemblies.Select(a => a.GetName().Name + " " + a.GetName().Version));
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
