/*
 * Login screen for an inventory client that talks to a web service. The user and password go to
 * the service; a successful reply is split into the warehouse code, the operator code and the
 * operator's short name, which are kept in fields. The login controls are then hidden and the
 * reading button is shown. The reading and container buttons first fetch the warehouse's
 * in-progress inventory into tblInv, then open lecturaVista modally with the login values and that
 * inventory. Login must therefore succeed before those buttons work, and their visibility enforces
 * that order.
 */
using System;
using System.Windows.Forms;
using InventarioFiscoRF.wsinventario;
using Selnerix.RF.UI;

namespace InventarioFiscoRF
{
    public class InicioVista : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label lblUsuario;
        private Label lblClave;
        private TextBox txtUsuario;
        private TextBox txtClave;
        public PictureBox pictureBox1;
        private Label lblmsg;
        private PictureBox pbBox;
        private Botonimagen btnCancelar;
        private Botonimagen btnIngresar;
        private Button btnLectura;
        private Button btnConte;
        private Label lblVersion;
        private Botonimagen btnParam;
        /// <summary>
        /// Taken from the first semicolon-separated field of a successful login reply; used for the
        /// inventory lookup and passed to lecturaVista.
        /// </summary>
        private String strCodigoBodega;
        /// <summary>
        /// Created once with the form and reused for every call; each call assigns Url just before
        /// using it.
        /// </summary>
        private InventarioFisico ws = new InventarioFisico();
        /// <summary>
        /// Set by validarInventario; the button handlers read its consecutive number and assignment
        /// type right after a successful validation.
        /// </summary>
        private tblInventarioFisico tblInv;
        private String strCodigoOperario;
        private String strNombreCortoOperario;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InicioVista));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblClave = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.lblmsg = new System.Windows.Forms.Label();
            this.pbBox = new System.Windows.Forms.PictureBox();
            this.btnLectura = new System.Windows.Forms.Button();
            this.btnConte = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnCancelar = new Selnerix.RF.UI.Botonimagen();
            this.btnIngresar = new Selnerix.RF.UI.Botonimagen();
            this.btnParam = new Selnerix.RF.UI.Botonimagen();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(30, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 50);
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(30, 155);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(54, 20);
            this.lblUsuario.Text = "Usuario:";
            // 
            // lblClave
            // 
            this.lblClave.Location = new System.Drawing.Point(31, 182);
            this.lblClave.Name = "lblClave";
            this.lblClave.Size = new System.Drawing.Size(54, 20);
            this.lblClave.Text = "Clave:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(92, 154);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(120, 23);
            this.txtUsuario.TabIndex = 4;
            this.txtUsuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUsuario_KeyDown);
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(92, 182);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(120, 23);
            this.txtClave.TabIndex = 5;
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            // 
            // lblmsg
            // 
            this.lblmsg.Location = new System.Drawing.Point(32, 130);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(180, 20);
            this.lblmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbBox
            // 
            this.pbBox.Image = ((System.Drawing.Image)(resources.GetObject("pbBox.Image")));
            this.pbBox.Location = new System.Drawing.Point(109, 96);
            this.pbBox.Name = "pbBox";
            this.pbBox.Size = new System.Drawing.Size(26, 29);
            this.pbBox.Visible = false;
            // 
            // btnLectura
            // 
            this.btnLectura.Location = new System.Drawing.Point(13, 214);
            this.btnLectura.Name = "btnLectura";
            this.btnLectura.Size = new System.Drawing.Size(72, 20);
            this.btnLectura.TabIndex = 8;
            this.btnLectura.Text = "Lectura";
            this.btnLectura.Click += new System.EventHandler(this.btnLectura_Click);
            // 
            // btnConte
            // 
            this.btnConte.Location = new System.Drawing.Point(125, 214);
            this.btnConte.Name = "btnConte";
            this.btnConte.Size = new System.Drawing.Size(99, 20);
            this.btnConte.TabIndex = 9;
            this.btnConte.Text = "Contenedores";
            this.btnConte.Visible = false;
            this.btnConte.Click += new System.EventHandler(this.btnConte_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(82, 73);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(87, 20);
            this.lblVersion.Text = "Version 2.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location =  new System.Drawing.Point(192, 250);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(32, 32);
            this.btnCancelar.TabIndex = 31;
            this.btnCancelar.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnIngresar
            // 
            this.btnIngresar.Image = ((System.Drawing.Image)(resources.GetObject("btnIngresar.Image")));
            this.btnIngresar.Location = new System.Drawing.Point(154, 246);
            this.btnIngresar.Name = "btnIngresar";
            this.btnIngresar.Size = new System.Drawing.Size(32, 32);
            this.btnIngresar.TabIndex = 32;
            this.btnIngresar.Click += new System.EventHandler(this.btnIngresar_Click);
            // 
            // btnParam
            // 
            this.btnParam.Image = ((System.Drawing.Image)(resources.GetObject("btnParam.Image")));
            this.btnParam.Location = new System.Drawing.Point(13, 250);
            this.btnParam.Name = "btnParam";
            this.btnParam.Size = new System.Drawing.Size(32, 32);
            this.btnParam.TabIndex = 33;
            this.btnParam.Click += new System.EventHandler(this.btnParam_Click);
            // 
            // InicioVista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(241, 306);
            this.Controls.Add(this.btnParam);
            this.Controls.Add(this.btnIngresar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnConte);
            this.Controls.Add(this.btnLectura);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblmsg);
            this.Controls.Add(this.pbBox);
            this.Controls.Add(this.txtClave);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.lblClave);
            this.Controls.Add(this.lblUsuario);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InicioVista";
            this.Text = "Inventario Físico";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion

        public InicioVista()
        {
            InitializeComponent();

            // Both buttons start hidden so no inventory view can open before login fills the
            // warehouse and operator fields; only btnLectura is shown after login.
            btnConte.Visible = false;
            btnLectura.Visible = false;
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            // Restoring the cursor afterwards always runs, because ingresarSistema catches its own
            // exceptions.
            Cursor.Current = Cursors.WaitCursor;
            ingresarSistema();
            Cursor.Current = Cursors.Default;
        }

        private void cambiarNombre(string nombre)
        {
            btnIngresar.Text = nombre;
        }

        private void ingresarSistema()
        {
            ClsMensaje res = new ClsMensaje();
            try
            {
                // Url is reassigned on each call, so the current value of ParametrosIFA.webservice
                // is used without reopening the form.
                ws.Url = ParametrosIFA.webservice;
                res = ws.ingresarSistema(txtClave.Text, txtUsuario.Text);
                if (!res.Error)
                {
                    // The reply must hold at least three semicolon-separated fields: warehouse,
                    // operator and short name, in that order. For example, "B1;O7;ANA" gives B1,
                    // O7 and ANA. With fewer fields the indexing throws, and the catch below shows
                    // the message.
                    String[] res_str = res.StrMsg.Split(';');
                    strCodigoBodega = res_str[0];
                    strCodigoOperario = res_str[1];
                    strNombreCortoOperario = res_str[2];

                    btnLectura.Visible = true;
                    txtUsuario.Visible = false;
                    txtClave.Visible = false;
                    lblClave.Visible = false;
                    lblUsuario.Visible = false;
                    // The user name is read here, before txtUsuario is cleared a few lines down,
                    // so this order matters.
                    lblmsg.Text = "Bienvenido usr: " + txtUsuario.Text + "!";
                    pbBox.Visible = false;
                    txtClave.Text = "";
                    txtUsuario.Text = "";
                    btnIngresar.Visible = false;
                }
                else
                {
                    // On rejection the service's own text is shown, the image is revealed, both
                    // boxes are cleared and focus returns to the user box for a retry.
                    lblmsg.Text = res.StrMsg;
                    pbBox.Visible = true;
                    txtClave.Text = "";
                    txtUsuario.Text = "";
                    txtUsuario.Focus();
                }
            }
            catch (Exception ex)
            {
                // The form is left as it was, so the user can simply press the button again.
                MessageBox.Show("Error ws ingresarSistema, vuelva a intentar. E:" + ex.Message + ex.StackTrace, "Alerta!");
            }
        }

        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the password box submits the login, just like the enter button.
            if (e.KeyCode == Keys.Enter)
            {
                Cursor.Current = Cursors.WaitCursor;
                ingresarSistema();
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the user box moves focus to the password box.
                txtClave.Focus();
            }
        }

        /// <summary>
        /// Loads the warehouse's "EN PROCESO" inventory into tblInv. A consecutive number of 0
        /// means there is none. "SIN ASIGNAR" blocks only the "Lectura" mode, so "Contenedores"
        /// passes. Any failure shows a message and returns false, so the caller opens nothing.
        /// </summary>
        private Boolean validarInventario(String modo)
        {
            try
            {
                ws.Url = ParametrosIFA.webservice;
                tblInv = ws.obtenerInventarioFisico(strCodigoBodega, "EN PROCESO");
                if (tblInv.intConsecutivoInventario == 0)
                {
                    MessageBox.Show("No hay inventario fisico.", "Alerta!");
                    return false;
                }

                if (tblInv.strTipoAsignacion == "SIN ASIGNAR" && modo == "Lectura")
                {
                    MessageBox.Show("No hay asignacion.", "Alerta!");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error ws obtenerInventarioFisico, vuelva a intentar. E:" + ex.Message + ex.StackTrace, "Alerta!");
                return false;
            }
        }

        private void btnLectura_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (validarInventario("Lectura"))
            {
                // ShowDialog blocks until the reading view closes, and the view is disposed right
                // after. The mode string matches the one just validated.
                lecturaVista frm = new lecturaVista(strCodigoOperario, strNombreCortoOperario, strCodigoBodega, tblInv.intConsecutivoInventario, "Lectura", tblInv.strTipoAsignacion);
                frm.ShowDialog();
                frm.Dispose();
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnConte_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (validarInventario("Contenedores"))
            {
                lecturaVista frm = new lecturaVista(strCodigoOperario, strNombreCortoOperario, strCodigoBodega, tblInv.intConsecutivoInventario, "Contenedores", tblInv.strTipoAsignacion);
                frm.ShowDialog();
                frm.Dispose();
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Closes this form and then ends the application's message loop.
            Close();
            Application.Exit();
        }

        private Boolean hayContenedoresPendientes()
        {
            try
            {
                ws.Url = ParametrosIFA.webservice;
                return ws.hayContenedoresPendientes(tblInv.intConsecutivoInventario);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error ws hayContenedoresPendientes, vuelva a intentar. E:" + ex.Message + ex.StackTrace, "Alerta!");
                return false;
            }
        }

        private void btnParam_Click(object sender, EventArgs e)
        {
            // The parameters dialog is reachable even before login; it is shown modally and
            // disposed when it closes.
            frmParametros frm = new frmParametros();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnok_Click(object sender, EventArgs e)
        {

        }
    }
}
