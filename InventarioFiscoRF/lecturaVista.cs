/*
 * Drives a handheld inventory-count screen in one of two modes chosen at construction. In
 * "Lectura" mode it asks the inventory web service for the next location assigned to the operator
 * and loads that location's detail rows. The operator re-enters the verification value shown,
 * scans article ids into a read list, and on Terminar that list is compared with system stock and
 * earlier counts to set the location's state before it is posted and the next location is fetched.
 * In "Contenedores" mode each entered container id is registered with the service. Input comes
 * from keyboard Enter or, on the "motorola" platform, from the barcode reader, routed by whichever
 * text box has focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using InventarioFiscoRF.wsinventario;

namespace InventarioFiscoRF
{
    public class lecturaVista : Form
    {
        /// <summary>
        /// Articles accepted for the current location, in scan order; every entry comes from
        /// obtenerIdEnInventario. It is cleared only after ActualizarIdsEnConteo succeeds, so a
        /// failed close keeps the reads for another try.
        /// </summary>
        List<tblDetalleUbicacionesInventarioFisico> leidas = new List<tblDetalleUbicacionesInventarioFisico>();

        /// <summary>
        /// Location currently being counted, as returned by the service; it stays null until the
        /// first successful fetch in Lectura mode, and terminarUbicacion rewrites its state string
        /// before posting.
        /// </summary>
        ClsUbicacion tblUbi;

        /// <summary>
        /// One web-service proxy shared by all calls; each call sets Url from
        /// ParametrosIFA.webservice first, so a changed setting applies to the next call.
        /// </summary>
        InventarioFisico ws = new InventarioFisico();
        /// <summary>
        /// Detail rows of the current location; obtenerIdConteo filters them into comparison sets,
        /// and their count fills the units field.
        /// </summary>
        private tblDetalleUbicacionesInventarioFisico[] ids;

        bool isReaderInitiated = false;

        /// <summary>
        /// Stays null unless the platform is "motorola"; salir and the read handler use it only on
        /// that platform.
        /// </summary>
        API myScanSampleAPI = null;

        // Handler to respond to notifications indicating new reader data.
        EventHandler myReadNotifyHandler = null;

        string idOperario;
        string nombreOpe;
        string codBodega;
        /// <summary>
        /// Inventory consecutive sent with every service call.
        /// </summary>
        int intConsecutivoInventario = 0;

        String strTipoAsignacion = "";//indica si es inventario por bodega o por pasillos
        
        String modoLectura;//lectura o contenedores
        
        private Label lblUbi;
        private TextBox txtUbicacion;
        private TextBox txtNivel;
        private Label lblNivel;
        private TextBox txtArticulo;
        private Label lblArticulo;
        private TextBox txtUd;
        private Label lblUds;
        private TextBox txtUdLeidas;
        private Label lblLeidas;
        private TextBox txtLado;
        private Label lblLado;
        private TextBox txtPasillo;
        private Label lblPasillo;
        private PictureBox pbBox;
        private Label lblmsg;
        private Label lblUsr;
        private Button btnTerminar;
        private Button btnSalir;
        private TextBox txtvalida;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the parameters and builds the controls; service calls and scanner setup wait
        /// for the Load event. txtArticulo starts disabled so no article can be read before the
        /// location is verified.
        /// </summary>
        public lecturaVista(string idOperario, string nombreOpe, string bodega, int intConsecutivo, String modo, String strTipoA)
        {
            strTipoAsignacion = strTipoA;
            intConsecutivoInventario = intConsecutivo;
            this.idOperario = idOperario;
            this.nombreOpe = nombreOpe;
            codBodega = bodega;
            modoLectura = modo;
            InitializeComponent();
            ControlBox = false;
            // The warehouse code is appended later by validarInventario, once per call.
            lblUsr.Text = "Usuario: " + nombreOpe + "\nBodega: ";
            txtArticulo.Enabled = false;
            
        }

        /// <summary>
        /// Leaves only the container field, its label, the message area and the buttons visible for
        /// container mode.
        /// </summary>
        public void ocularControles()
        {
            lblArticulo.Visible = false;
            txtArticulo.Visible = false;
            lblLado.Visible = false;
            txtLado.Visible = false;
            lblLeidas.Visible = false;
            txtUdLeidas.Visible = false;
            lblUds.Visible = false;
            txtUd.Visible = false;
            lblNivel.Visible = false;
            txtNivel.Visible = false;
            lblPasillo.Visible = false;
            txtPasillo.Visible = false;
        }

        /// <summary>
        /// Mode names are matched exactly and case-sensitively; any other value changes no mode
        /// settings and only moves focus to the verification field.
        /// </summary>
        public void validarInventario(String modo)
        {
            lblUsr.Text += codBodega;

            if(modo == "Lectura")
            {
                this.Text = "Lectura";

                obtenerSiguienteUbicacion();//aqui obtengo los ids(invFisico) de la ubicacion
            }
            else if (modo == "Contenedores")//para leer contenedores de entregas
            {
                this.Text = "Contenedores";
                // The field is read-only by default and its Enter handler is attached only here,
                // so container ids can be typed only in this mode.
                txtUbicacion.ReadOnly = false;
                txtUbicacion.KeyDown += txtUbicacion_KeyDown;

                lblUbi.Text = "Contenedor:";
                btnTerminar.Enabled = false;
                txtUbicacion.Text = "";

                ocularControles();
            }
            // Typed and keyboard-wedge scans go to the focused field: the container field in
            // this mode, the verification field otherwise.
            if (modo == "Contenedores")
                txtUbicacion.Focus();
            else
                txtvalida.Focus();
        }

        /// <summary>
        /// Service failures here hand off to salir. An empty location name from the service means
        /// nothing is left to count for this inventory and operator.
        /// </summary>
        private void obtenerSiguienteUbicacion()
        {//aqui obtengo la ubicacion
            try
            {
                ws.Url = ParametrosIFA.webservice;
                tblUbi = ws.obtenerSiguienteUbicacionALeer(intConsecutivoInventario, strTipoAsignacion, idOperario);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error ws obtenerSiguienteUbicacionALeer, vuelva a intentar! E:" + e.Message + e.StackTrace, "Alerta!");
                salir();
                return;
            }

            if (tblUbi.strUbicacion == null || tblUbi.strUbicacion == "")
            {
                lblmsg.Text = "";
                pbBox.Visible = false;
                MessageBox.Show("No se encontraron ubicaciones.", "Alerta!");
                salir();
            }
            else
            {
                btnTerminar.Enabled = true;


                // The location is reported to the server as in process while its ids are fetched;
                // salir later asks the server to cancel it.
                tblUbi.strEstadoUbicacion = "EN PROCESO";

                //aqui obtengo el id
                try
                {
                    ws.Url = ParametrosIFA.webservice;
                    ids = ws.obtenerIdsUbicacion(intConsecutivoInventario, tblUbi.strUbicacion, 
                        tblUbi.strEstadoUbicacion, tblUbi.intConteoCierreUbicacion.Value, 
                        idOperario, nombreOpe);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error ws obtenerIdsUbicacion, vuelva a intentar! E:" + e.Message + e.StackTrace, "Alerta!");
                    salir();
                    return;
                }

                txtUbicacion.Text = tblUbi.strUbicacion;
                txtPasillo.Text = tblUbi.strPasillo;
                txtLado.Text = tblUbi.strLado == null ? "" : tblUbi.strLado;
                txtNivel.Text = tblUbi.strNivel;
                // Expected units equals the number of detail rows; reads restart at zero for each
                // location.
                txtUd.Text = ids.Length + "";
                txtUdLeidas.Text = "0";
                txtvalida.Text = "";
                // Article entry stays locked until validarUbicacion accepts the re-entered
                // verification value.
                txtArticulo.Enabled = false;

                txtvalida.Focus();
            }
        }


        /// <summary>
        /// A location closes when the reads match, article id for article id, either system stock
        /// (rows flagged btExisteEnLogico) or one earlier count listed by
        /// obtenerConteosUbicaciones. Example: reads {A,B}, system stock {A,C}, earlier counts [1]
        /// where count 1 read {A,B}; pass 0 leaves B unmatched, pass 1 matches, so the state
        /// becomes CERRADA.
        /// </summary>
        private void terminarUbicacion()
        {
            int[] conteosDeUbicacion;
            try
            {
                ws.Url = ParametrosIFA.webservice;
                conteosDeUbicacion = ws.obtenerConteosUbicaciones(intConsecutivoInventario, tblUbi.strUbicacion);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error ws obtenerConteosUbicaciones, vuelva a intentar. E:" + e.Message + e.StackTrace, "Alerta!");
                salir();
                return;
            }

            bool bandFinalizada = false;


            int conteoX = 0;
            List<tblDetalleUbicacionesInventarioFisico> leidasDuplicada;
            List<tblDetalleUbicacionesInventarioFisico> conteoDeBaseDeDatos;
            // Pass 0 compares with system stock and pass k with the count number stored at
            // position k-1, so the loop runs Length+1 times. Each pass works on a fresh copy,
            // removing one read per matching stored row; leftovers or a size difference mean no
            // match. With no reads and an empty set both sizes are zero and the location closes
            // with zero ids.
            do
            {
                leidasDuplicada = leidas.ToList();
                conteoDeBaseDeDatos = conteoX == 0 ? obtenerIdConteo(conteoX) : obtenerIdConteo(conteosDeUbicacion[conteoX - 1]);

                foreach (var ubiL in conteoDeBaseDeDatos)
                    leidasDuplicada.Remove(leidasDuplicada.Find(x => x.strIdArticulo == ubiL.strIdArticulo));

                if (leidasDuplicada.Count == 0 && leidas.Count == conteoDeBaseDeDatos.Count)
                {
                    bandFinalizada = true;
                    tblUbi.intIdsCerrados = leidas.Count;
                    break;
                }
                conteoX++;
            } while (conteoX <= conteosDeUbicacion.Length);


            // Without a match, fewer than two earlier counts leaves the location open for another
            // count, while two or more marks it inconsistent.
            if (!bandFinalizada && conteosDeUbicacion.Length < 2)
            {
                tblUbi.strEstadoUbicacion = "LEIDA SIN CERRAR";
            }
            else if (!bandFinalizada && conteosDeUbicacion.Length >= 2)
            {
                tblUbi.strEstadoUbicacion = "INCONSISTENTE";
            }
            else if (bandFinalizada)
                tblUbi.strEstadoUbicacion = "CERRADA";

            for (int x = 0; x < leidas.Count; x++)
            {
                // This read is count number Length+1: with earlier counts [1,2] the reads get
                // btLeidoConteo3, and with three or more earlier counts no count flag is set.
                switch (conteosDeUbicacion.Length + 1)
                {
                    case 1:
                        leidas[x].btLeidoConteo1 = true;
                        break;
                    case 2:
                        leidas[x].btLeidoConteo2 = true;
                        break;
                    case 3:
                        leidas[x].btLeidoConteo3 = true;
                        break;
                }

                if (tblUbi.strEstadoUbicacion == "CERRADA")
                {
                    leidas[x].btCerrado = true;
                }
            }
            try
            {
                ws.Url = ParametrosIFA.webservice;
                int intBan = ws.ActualizarIdsEnConteo(intConsecutivoInventario, tblUbi.strUbicacion,
                    tblUbi.strEstadoUbicacion,
                    tblUbi.IntConteoUbicacion, idOperario, nombreOpe, leidas.ToArray());

                // A zero result is shown as an error and returns with the reads kept, so Terminar
                // can be pressed again.
                if (intBan == 0)
                {
                    MessageBox.Show("Error en el bucle del ws ActualizarIdsEnConteo, vuelva a intentar.", "Alerta!");
                    return;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error ws actualizarIdsEnConteo, vuelva a intentar. E:" + e.Message 
                    + e.StackTrace, "Alerta!");

                // Like the zero result, this returns without salir, keeping the screen and its
                // reads open.
                return;
            }

            lblmsg.Text = "Ubicacion procesada.";
            pbBox.Visible = true;

            // Reads are cleared before the next location loads, since leidas belongs to the
            // current location only.
            leidas.Clear();
            obtenerSiguienteUbicacion();
        }


        /// <summary>
        /// The service result is shown as: 2 unknown container, 1 every container of the delivery
        /// closed, 0 container read; any other value changes nothing on screen. A service exception
        /// hands off to salir.
        /// </summary>
        private void terminarContenedor()
        {//aqui terminar contenedor
            if (txtUbicacion.Text != "")
            {
                int retorno = 0;
                try
                {
                    ws.Url = ParametrosIFA.webservice;
                    retorno = ws.registrarContenedor(intConsecutivoInventario, txtUbicacion.Text, nombreOpe);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error ws registrarContenedor, vuelva a intentar! E:" + e.Message + e.StackTrace, "Alerta!");
                    salir();
                    return;
                }
                
                if (retorno == 2)
                {

                    MessageBox.Show("Contenedor no encontrado.", "Alerta!");
                    lblmsg.Text = "";
                    pbBox.Visible = false;
                    txtUbicacion.SelectAll();
                    txtUbicacion.Focus();
                }
                else if (retorno == 1)
                {
                    lblmsg.Text = "Se han cerrado todos los contenedores asociados a la entrega.";
                    pbBox.Visible = true;

                    txtUbicacion.Text = "";
                    txtUbicacion.Focus();
                }
                else if (retorno == 0)
                {
                    lblmsg.Text = "Contenedor leido.";
                    pbBox.Visible = true;
                    txtUbicacion.Text = "";
                    txtUbicacion.Focus();
                }
              
            }
            else
            {
                lblmsg.Text = "Ingrese un Id.";
                pbBox.Visible = true;
            }
            
        }


        /// <summary>
        /// Builds the comparison set for terminarUbicacion from ids: 0 selects rows present in
        /// system stock, 1 to 3 select rows flagged as read in that count, and any other number
        /// returns an empty list.
        /// </summary>
        public List<tblDetalleUbicacionesInventarioFisico> obtenerIdConteo(int conteo)
        {
            List<tblDetalleUbicacionesInventarioFisico> lstObt = new List<tblDetalleUbicacionesInventarioFisico>();
            foreach (tblDetalleUbicacionesInventarioFisico i in ids)
            {
                switch (conteo) {
                    case 0:
                        if (i.btExisteEnLogico)
                        {
                            lstObt.Add(i);
                        }
                        break;
                    case 1:
                        if (i.btLeidoConteo1)
                        {
                            lstObt.Add(i);
                        }
                        break;
                    case 2:
                        if (i.btLeidoConteo2)
                        {
                            lstObt.Add(i);
                        }
                        break;
                    case 3:
                        if (i.btLeidoConteo3)
                        {
                            lstObt.Add(i);
                        }
                        break;
                        
                }
            }
            return lstObt;
        }

        /// <summary>
        /// Ids are left-padded with zeros to 20 characters before lookup, e.g. "12345" becomes
        /// fifteen zeros then 12345. Closed articles and repeats return early and keep the text
        /// selected instead of clearing it.
        /// </summary>
        private void leerArticulo()
        {//:aqui leer id
            var strArticulo = txtArticulo.Text;
            strArticulo = strArticulo.PadLeft(20, '0');

            // Padding runs first, but an empty field still takes the "Ingrese un Id." branch
            // because this check reads the unpadded text.
            if (txtArticulo.Text != "")
            {

                tblDetalleUbicacionesInventarioFisico invFisico;
                try
                {
                    ws.Url = ParametrosIFA.webservice;
                    invFisico = ws.obtenerIdEnInventario(intConsecutivoInventario, strArticulo, tblUbi.strUbicacion);
                }
                catch (Exception e)
                {
                    Sound.SonidoError();
                    MessageBox.Show("Error ws obtenerIdEnInventario, vuelva a intentar. E:" + e.Message + e.StackTrace, "Alerta!");
                    salir();
                    return;
                }

                if (invFisico.strIdArticulo != null)
                {
                    if (invFisico.btCerrado)//cerrado no se puede leer
                    {
                        Sound.SonidoError();
                        MessageBox.Show("Este articulo ya fue cerrado.", "Alerta!");
                        txtArticulo.SelectAll();
                        return;
                    }

                    // The condition ignores its lambda parameter and compares the padded input
                    // with each earlier read in turn, so a repeat is found when any earlier read
                    // has that id, and it is skipped without a message.
                    var leidasCopia = leidas.ToList();
                    foreach (var ubiL in leidasCopia)
                    {
                        if (leidasCopia.Exists(x => strArticulo == ubiL.strIdArticulo))
                        {
                            txtArticulo.SelectAll();
                            return;
                        }
                    }
                    leidas.Add(invFisico);
                    txtUdLeidas.Text = leidas.Count + "";
                    lblmsg.Text = "";
                    pbBox.Visible = false;
                }
                else
                {
                    Sound.SonidoError();
                    MessageBox.Show("Articulo no encontrado.", "Alerta!");
                    lblmsg.Text = "";
                    pbBox.Visible = false;
                }

            }
            else{
                lblmsg.Text = "Ingrese un Id.";
                pbBox.Visible = true;
            }
            

            txtArticulo.Text = "";
            txtArticulo.Focus();
        }

        private void validarUbicacion()
        {
            // The match ignores case and surrounding spaces; on success the verification field is
            // emptied and focus moves, so the next scan lands on the article field.
            if (txtPasillo.Text.Trim().ToLower() == txtvalida.Text.Trim().ToLower())
            {
                txtvalida.Text = "";
                txtArticulo.Enabled = true;
                txtArticulo.Focus();
            }
            else
            {
                Sound.SonidoError();
                MessageBox.Show("Ubicaciones no coinciden!.", "Alerta!");
                txtvalida.SelectAll();
                txtvalida.Focus();

            }
        }

        /// <summary>
        /// Releases the location on the server before closing whenever the top field is non-empty,
        /// which in container mode means a typed container id. If that call fails the form stays
        /// open. Scanner release errors are only shown and the form still closes.
        /// </summary>
        private void salir()
        {
            if (txtUbicacion.Text != "")
            {
                try
                {
                    ws.Url = ParametrosIFA.webservice;
                    ws.cancelarUbicacionEnProceso(intConsecutivoInventario, idOperario);
                }
                catch (Exception e)
                {
                    Sound.SonidoError();
                    MessageBox.Show("Error ws cancelarUbicacionEnProceso, vuelva a intentar. E:" + e.Message + e.StackTrace, "Alerta!");
                    return;
                }
                
            }
            
            try
            {
                if (ParametrosIFA.plataforma.ToLower() == "motorola")
                {
                    myScanSampleAPI.DetachReadNotify();
                    myScanSampleAPI.TermReader();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error del scanner. E:" + e.Message + e.StackTrace, "Alerta!");
            }

            Close();
        }
        #region
        private void txtArticulo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                leerArticulo();
            }
            
        }

        private void txtUbicacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Cursor.Current = Cursors.WaitCursor;
                terminarContenedor();
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtvalida_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                validarUbicacion();


        }

        /// <summary>
        /// The prompt shows the current read count; only Yes runs the close.
        /// </summary>
        private void btnTerminar_Click(object sender, EventArgs e)
        {
            DialogResult opcion = MessageBox.Show("Desea cerrar la ubicacion con " + txtUdLeidas.Text + " Leidas",
                "Alerta!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (opcion == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                terminarUbicacion();
                Cursor.Current = Cursors.Default;
            }


        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            salir();
        }

        private void lecturaVista_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Reader setup runs only for the "motorola" platform; elsewhere input arrives only
            // through the keyboard Enter handlers.
            if (ParametrosIFA.plataforma.ToLower() == "motorola")
            {
                try
                {
                    myScanSampleAPI = new API();
                    isReaderInitiated = myScanSampleAPI.InitReader();

                    if (!isReaderInitiated)
                    {
                        MessageBox.Show("No es posible encender el scanner.", "Alerta!");
                        // A reader that fails to start ends the whole application, not just this
                        // form.
                        Application.Exit();
                    }
                    else
                    {
                        // StartRead arms a read; myReader_ReadNotify re-arms it after success,
                        // truncation and timeout.
                        myScanSampleAPI.StartRead(false);

                        // Subscribe to read notifications.
                        myReadNotifyHandler = new System.EventHandler(myReader_ReadNotify);
                        myScanSampleAPI.AttachReadNotify(myReadNotifyHandler);

                        
                        //i2of5
                        myScanSampleAPI.Reader.Decoders.I2OF5.Enabled = true;
                        myScanSampleAPI.Reader.Decoders.I2OF5.MinimumLength = 0;
                        myScanSampleAPI.Reader.Decoders.I2OF5.MaximumLength = 0;
                        myScanSampleAPI.Reader.Actions.SetParameters();
                        
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error del scanner. Error:" + ex.Message + ex.StackTrace, "Alerta!");
                }
            }

            // Runs even when scanner setup threw, so the screen still works with keyboard input.
            validarInventario(modoLectura);
            Cursor.Current = Cursors.Default;

        }

        // method to handle barcode data
        private void HandleData(Symbol.Barcode.ReaderData TheReaderData)
        {
            // A scan goes to whichever field has focus; with none of them focused it is dropped.
            if (txtvalida.Focused)
            {
                txtvalida.Text = TheReaderData.Text;
                validarUbicacion();
            }else
                if(txtArticulo.Focused)
                {
                    txtArticulo.Text = TheReaderData.Text;
                    leerArticulo();
                }else
                    if (txtUbicacion.Focused && modoLectura == "Contenedores")
                    {
                        txtUbicacion.Text = TheReaderData.Text;
                        terminarContenedor();
                    }
        }


        // Handler for the event, indicating new reader data available
        // has been performed by the user:
        private void myReader_ReadNotify(Object Sender, EventArgs e)
        {
            try
            {
                // Reader notifications can arrive off the UI thread; the handler re-runs itself
                // through Invoke so controls are touched only on the form's thread.
                if (InvokeRequired)
                {
                    Invoke(myReadNotifyHandler, new object[] { Sender, e });
                    return;
                }

                Symbol.Barcode.ReaderData myReaderData = myScanSampleAPI.Reader.GetNextReaderData();
                switch (myReaderData.Result)
                {

                    case Symbol.Results.SUCCESS:
                        HandleData(myReaderData);
                        // Re-armed after HandleData returns, so the next scan waits until this
                        // one's service calls finish.
                        myScanSampleAPI.StartRead(false);
                        break;
                    case Symbol.Results.E_DECODER_DATA_TRUNCATION:
                        // The message goes into the article field whichever field has focus.
                        txtArticulo.Text = "La informacion es muy larga.";
                        myScanSampleAPI.StopRead();
                        myScanSampleAPI.StartRead(false);
                        break;
                    case Symbol.Results.E_SCN_READTIMEOUT:
                        myScanSampleAPI.StartRead(false);
                        break;
                    // Other results, including an incompatible device, request no further read
                    // here.
                    default:  // For all other conditions:
                        if (myReaderData.Result == Symbol.Results.E_DEVICE_INCOMPATIBLE)
                        {
                            MessageBox.Show("scanner incompatible");
                        }
                        break;
                }
            }
            catch (Exception er)
            {
                // After an exception reading is stopped and not restarted here.
                myScanSampleAPI.StopRead();
                MessageBox.Show("Error realizando lectura" + Environment.NewLine + er.Message + Environment.NewLine + er.StackTrace);
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. txtUbicacion starts read-only; KeyDown is wired here for the article
        /// and verification fields only, while the container field's handler is added in
        /// validarInventario.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lecturaVista));
            this.lblUbi = new System.Windows.Forms.Label();
            this.txtUbicacion = new System.Windows.Forms.TextBox();
            this.txtNivel = new System.Windows.Forms.TextBox();
            this.lblNivel = new System.Windows.Forms.Label();
            this.txtArticulo = new System.Windows.Forms.TextBox();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.txtUd = new System.Windows.Forms.TextBox();
            this.lblUds = new System.Windows.Forms.Label();
            this.txtUdLeidas = new System.Windows.Forms.TextBox();
            this.lblLeidas = new System.Windows.Forms.Label();
            this.txtLado = new System.Windows.Forms.TextBox();
            this.lblLado = new System.Windows.Forms.Label();
            this.txtPasillo = new System.Windows.Forms.TextBox();
            this.lblPasillo = new System.Windows.Forms.Label();
            this.pbBox = new System.Windows.Forms.PictureBox();
            this.lblmsg = new System.Windows.Forms.Label();
            this.lblUsr = new System.Windows.Forms.Label();
            this.btnTerminar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.txtvalida = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblUbi
            // 
            this.lblUbi.Location = new System.Drawing.Point(14, 84);
            this.lblUbi.Name = "lblUbi";
            this.lblUbi.Size = new System.Drawing.Size(40, 20);
            this.lblUbi.Text = "Ubica:";
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.Location = new System.Drawing.Point(64, 83);
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.ReadOnly = true;
            this.txtUbicacion.Size = new System.Drawing.Size(164, 23);
            this.txtUbicacion.TabIndex = 1;
            // 
            // txtNivel
            // 
            this.txtNivel.Location = new System.Drawing.Point(193, 147);
            this.txtNivel.Name = "txtNivel";
            this.txtNivel.ReadOnly = true;
            this.txtNivel.Size = new System.Drawing.Size(35, 23);
            this.txtNivel.TabIndex = 3;
            // 
            // lblNivel
            // 
            this.lblNivel.Location = new System.Drawing.Point(163, 147);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.Size = new System.Drawing.Size(40, 20);
            this.lblNivel.Text = "Alm:";
            // 
            // txtArticulo
            // 
            this.txtArticulo.Location = new System.Drawing.Point(64, 211);
            this.txtArticulo.Name = "txtArticulo";
            this.txtArticulo.Size = new System.Drawing.Size(164, 23);
            this.txtArticulo.TabIndex = 6;
            this.txtArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtArticulo_KeyDown);
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(14, 211);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(40, 20);
            this.lblArticulo.Text = "Id:";
            // 
            // txtUd
            // 
            this.txtUd.Location = new System.Drawing.Point(64, 176);
            this.txtUd.Name = "txtUd";
            this.txtUd.ReadOnly = true;
            this.txtUd.Size = new System.Drawing.Size(55, 23);
            this.txtUd.TabIndex = 9;
            // 
            // lblUds
            // 
            this.lblUds.Location = new System.Drawing.Point(14, 178);
            this.lblUds.Name = "lblUds";
            this.lblUds.Size = new System.Drawing.Size(40, 20);
            this.lblUds.Text = "Uds.:";
            // 
            // txtUdLeidas
            // 
            this.txtUdLeidas.Location = new System.Drawing.Point(174, 176);
            this.txtUdLeidas.Name = "txtUdLeidas";
            this.txtUdLeidas.ReadOnly = true;
            this.txtUdLeidas.Size = new System.Drawing.Size(54, 23);
            this.txtUdLeidas.TabIndex = 12;
            // 
            // lblLeidas
            // 
            this.lblLeidas.Location = new System.Drawing.Point(125, 178);
            this.lblLeidas.Name = "lblLeidas";
            this.lblLeidas.Size = new System.Drawing.Size(49, 20);
            this.lblLeidas.Text = "Leidas:";
            // 
            // txtLado
            // 
            this.txtLado.Location = new System.Drawing.Point(64, 145);
            this.txtLado.Name = "txtLado";
            this.txtLado.ReadOnly = true;
            this.txtLado.Size = new System.Drawing.Size(93, 23);
            this.txtLado.TabIndex = 15;
            // 
            // lblLado
            // 
            this.lblLado.Location = new System.Drawing.Point(15, 147);
            this.lblLado.Name = "lblLado";
            this.lblLado.Size = new System.Drawing.Size(39, 20);
            this.lblLado.Text = "Geo:";
            // 
            // txtPasillo
            // 
            this.txtPasillo.Location = new System.Drawing.Point(64, 116);
            this.txtPasillo.Name = "txtPasillo";
            this.txtPasillo.ReadOnly = true;
            this.txtPasillo.Size = new System.Drawing.Size(139, 23);
            this.txtPasillo.TabIndex = 18;
            // 
            // lblPasillo
            // 
            this.lblPasillo.Location = new System.Drawing.Point(15, 117);
            this.lblPasillo.Name = "lblPasillo";
            this.lblPasillo.Size = new System.Drawing.Size(39, 20);
            this.lblPasillo.Text = "Verif:";
            // 
            // pbBox
            // 
            this.pbBox.Image = ((System.Drawing.Image)(resources.GetObject("pbBox.Image")));
            this.pbBox.Location = new System.Drawing.Point(14, 245);
            this.pbBox.Name = "pbBox";
            this.pbBox.Size = new System.Drawing.Size(26, 29);
            this.pbBox.Visible = false;
            // 
            // lblmsg
            // 
            this.lblmsg.Location = new System.Drawing.Point(57, 245);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(171, 41);
            // 
            // lblUsr
            // 
            this.lblUsr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUsr.Location = new System.Drawing.Point(14, 9);
            this.lblUsr.Name = "lblUsr";
            this.lblUsr.Size = new System.Drawing.Size(214, 41);
            this.lblUsr.Text = "Usuario:";
            // 
            // btnTerminar
            // 
            this.btnTerminar.Location = new System.Drawing.Point(15, 53);
            this.btnTerminar.Name = "btnTerminar";
            this.btnTerminar.Size = new System.Drawing.Size(72, 20);
            this.btnTerminar.TabIndex = 26;
            this.btnTerminar.Text = "Terminar";
            this.btnTerminar.Click += new System.EventHandler(this.btnTerminar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(179, 53);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(49, 20);
            this.btnSalir.TabIndex = 38;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // txtvalida
            // 
            this.txtvalida.Location = new System.Drawing.Point(209, 116);
            this.txtvalida.Name = "txtvalida";
            this.txtvalida.Size = new System.Drawing.Size(19, 23);
            this.txtvalida.TabIndex = 50;
            this.txtvalida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtvalida_KeyDown);
            // 
            // lecturaVista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.txtvalida);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnTerminar);
            this.Controls.Add(this.lblUsr);
            this.Controls.Add(this.pbBox);
            this.Controls.Add(this.lblmsg);
            this.Controls.Add(this.txtPasillo);
            this.Controls.Add(this.lblPasillo);
            this.Controls.Add(this.txtLado);
            this.Controls.Add(this.lblLado);
            this.Controls.Add(this.txtUdLeidas);
            this.Controls.Add(this.lblLeidas);
            this.Controls.Add(this.txtUd);
            this.Controls.Add(this.lblUds);
            this.Controls.Add(this.txtArticulo);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.txtNivel);
            this.Controls.Add(this.lblNivel);
            this.Controls.Add(this.txtUbicacion);
            this.Controls.Add(this.lblUbi);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "lecturaVista";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.lecturaVista_Load);
            this.ResumeLayout(false);

        }


    }
}
