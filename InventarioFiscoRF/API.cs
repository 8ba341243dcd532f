using System;
using Symbol.Barcode;

namespace InventarioFiscoRF
{
    /// <summary>
    /// Wraps the scanner: one Reader, enabled by InitReader, with one pending read at a time whose
    /// completion is announced through the ReadNotify handler that is attached.
    /// </summary>
    public class API
    {
        private Reader myReader = null;
        private EventHandler myReadNotifyHandler = null;

        public Reader Reader
        {
            get { return myReader; }
        }

        /// <summary>
        /// Creates and enables the reader; false when it is already running or cannot be enabled.
        /// </summary>
        public bool InitReader()
        {
            if (myReader != null)
                return false;
            try
            {
                myReader = new Reader();
                myReader.Actions.Enable();
                return true;
            }
            catch (Exception)
            {
                myReader = null;
                return false;
            }
        }

        /// <summary>
        /// Asks for the next read, which the trigger completes; this reader has no soft trigger,
        /// so toggleSoftTrigger is not used (every caller passes false).
        /// </summary>
        public void StartRead(bool toggleSoftTrigger)
        {
            if (myReader != null)
                myReader.Actions.Read();
        }

        /// <summary>
        /// Drops the pending read and any data not yet taken.
        /// </summary>
        public void StopRead()
        {
            if (myReader != null)
                myReader.Actions.Flush();
        }

        public void AttachReadNotify(EventHandler ReadNotifyHandler)
        {
            if (myReader == null)
                return;
            myReadNotifyHandler = ReadNotifyHandler;
            myReader.ReadNotify += myReadNotifyHandler;
        }

        public void DetachReadNotify()
        {
            if (myReader != null && myReadNotifyHandler != null)
                myReader.ReadNotify -= myReadNotifyHandler;
            myReadNotifyHandler = null;
        }

        public void TermReader()
        {
            if (myReader == null)
                return;
            StopRead();
            myReader.Actions.Disable();
            myReader.Dispose();
            myReader = null;
        }
    }
}
