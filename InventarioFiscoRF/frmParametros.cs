/*
 * Settings form that shows the current address and platform and writes edits back. The constructor
 * fills its controls from ParametrosIFA's static fields. OK updates the shared XmlDocument nodes
 * and those fields, then saves the file, so the running program uses the new values without
 * reloading.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace InventarioFiscoRF
{
    public partial class frmParametros : Form
    {
        public frmParametros()
        {
            InitializeComponent();
            txtwebserviceIFA.Text = ParametrosIFA.webservice;
            // Case and surrounding spaces are ignored; any other value, including an empty one,
            // checks the second radio button.
            if (ParametrosIFA.plataforma.Trim().ToLower() == "intermec")
                rbIntermec.Checked = true;
            else
                rbMotorola.Checked = true;     
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        } 

        private void txtServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter only moves focus to the OK button; it does not save.
            if (e.KeyChar == (char)Keys.Enter)
                btnok.Focus();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
           
            // Only the address is checked, since the platform always comes from whichever radio
            // button is checked.
            if (string.IsNullOrEmpty(txtwebserviceIFA.Text))
                MessageBox.Show("existen parametros en blanco");
            else
            {
                XmlNodeList node = ParametrosIFA.XmlParametros.GetElementsByTagName("webservice");
                node.Item(0).InnerText = txtwebserviceIFA.Text;
                ParametrosIFA.webservice = txtwebserviceIFA.Text;

                node = ParametrosIFA.XmlParametros.GetElementsByTagName("plataforma");
                if (rbIntermec.Checked)
                    node.Item(0).InnerText = rbIntermec.Text;
                else node.Item(0).InnerText = rbMotorola.Text;
                ParametrosIFA.plataforma = node.Item(0).InnerText;

                // This overwrites the file at NombreArchivo; when the address is blank, nothing is
                // written and the form stays open.
                ParametrosIFA.XmlParametros.Save(ParametrosIFA.NombreArchivo);

                
                this.Close();

            }
        }

        private void frmParametros_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes without saving, the same as Cancel.
            if (e.KeyChar == (char)Keys.Escape)
            {
                btnCancelar_Click(sender, e);
            }
        }

        private void frmParametros_Load(object sender, EventArgs e)
        {
           

        }
    }
}
