namespace InventarioFiscoRF
{
    partial class frmParametros
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametros));
            this.lblEti1 = new System.Windows.Forms.Label();
            this.rbIntermec = new System.Windows.Forms.RadioButton();
            this.rbMotorola = new System.Windows.Forms.RadioButton();
            this.txtwebserviceIFA = new System.Windows.Forms.TextBox();
            this.lbldispositivo = new System.Windows.Forms.Label();
            this.btnok = new Selnerix.RF.UI.Botonimagen();
            this.btnCancelar = new Selnerix.RF.UI.Botonimagen();
            this.lbParametros = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblEti1
            // 
            this.lblEti1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.lblEti1.Location = new System.Drawing.Point(9, 81);
            this.lblEti1.Name = "lblEti1";
            this.lblEti1.Size = new System.Drawing.Size(116, 20);
            this.lblEti1.Text = "Servicio WEB:";
            // 
            // rbIntermec
            // 
            this.rbIntermec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbIntermec.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.rbIntermec.Location = new System.Drawing.Point(125, 31);
            this.rbIntermec.Name = "rbIntermec";
            this.rbIntermec.Size = new System.Drawing.Size(80, 20);
            this.rbIntermec.TabIndex = 23;
            this.rbIntermec.Text = "Intermec";
            // 
            // rbMotorola
            // 
            this.rbMotorola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbMotorola.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.rbMotorola.Location = new System.Drawing.Point(11, 32);
            this.rbMotorola.Name = "rbMotorola";
            this.rbMotorola.Size = new System.Drawing.Size(77, 19);
            this.rbMotorola.TabIndex = 22;
            this.rbMotorola.Text = "Motorola";
            // 
            // txtwebserviceIFA
            // 
            this.txtwebserviceIFA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtwebserviceIFA.Location = new System.Drawing.Point(11, 107);
            this.txtwebserviceIFA.Multiline = true;
            this.txtwebserviceIFA.Name = "txtwebserviceIFA";
            this.txtwebserviceIFA.Size = new System.Drawing.Size(218, 38);
            this.txtwebserviceIFA.TabIndex = 20;
            this.txtwebserviceIFA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtServer_KeyPress);
            // 
            // lbldispositivo
            // 
            this.lbldispositivo.Location = new System.Drawing.Point(11, 9);
            this.lbldispositivo.Name = "lbldispositivo";
            this.lbldispositivo.Size = new System.Drawing.Size(77, 20);
            this.lbldispositivo.Text = "Dispositivo:";
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.Location = new System.Drawing.Point(39, 211);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(32, 32);
            this.btnok.TabIndex = 27;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(170, 211);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(32, 32);
            this.btnCancelar.TabIndex = 28;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lbParametros
            // 
            this.lbParametros.BackColor = System.Drawing.Color.OrangeRed;
            this.lbParametros.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbParametros.Location = new System.Drawing.Point(186, 276);
            this.lbParametros.Name = "lbParametros";
            this.lbParametros.Size = new System.Drawing.Size(43, 15);
            this.lbParametros.TabIndex = 29;
            this.lbParametros.Visible = false;
            // 
            // frmParametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lbParametros);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.rbIntermec);
            this.Controls.Add(this.rbMotorola);
            this.Controls.Add(this.txtwebserviceIFA);
            this.Controls.Add(this.lbldispositivo);
            this.Controls.Add(this.lblEti1);
            this.Name = "frmParametros";
            this.Text = "Parametros";
            this.KeyPreview = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmParametros_KeyPress);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblEti1;
        private System.Windows.Forms.RadioButton rbIntermec;
        private System.Windows.Forms.RadioButton rbMotorola;
        private System.Windows.Forms.TextBox txtwebserviceIFA;
        private System.Windows.Forms.Label lbldispositivo;
        private Selnerix.RF.UI.Botonimagen btnok;
        private Selnerix.RF.UI.Botonimagen btnCancelar;
        private System.Windows.Forms.ListBox lbParametros;
    }
}
