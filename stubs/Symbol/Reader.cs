// Stand-in for the Motorola (Symbol) scanner library Symbol.Barcode, a device's driver that this
// host does not have. It keeps the members the client calls; PullTrigger stands for the trigger.
using System;
using System.Collections.Generic;

namespace Symbol
{
    public enum Results
    {
        SUCCESS,
        E_DECODER_DATA_TRUNCATION,
        E_SCN_READTIMEOUT,
        E_DEVICE_INCOMPATIBLE
    }
}

namespace Symbol.Barcode
{
    public class ReaderData
    {
        public Results Result { get; internal set; }
        public string Text { get; internal set; }
    }

    public class DecoderParams
    {
        public bool Enabled { get; set; }
        public int MinimumLength { get; set; }
        public int MaximumLength { get; set; }
    }

    public class Decoders
    {
        public DecoderParams I2OF5 { get; } = new DecoderParams();
    }

    public class Actions
    {
        internal bool Enabled, Pending;
        internal readonly Queue<ReaderData> Data = new Queue<ReaderData>();

        public void Enable() { Enabled = true; }
        public void Disable() { Enabled = false; Pending = false; }
        public void Read()
        {
            if (!Enabled) throw new InvalidOperationException("Reader not enabled");
            Pending = true;
        }
        public void Flush() { Pending = false; Data.Clear(); }
        // The stand-in decodes nothing, so there are no decoder settings to apply.
        public void SetParameters() { }
    }

    public class Reader : IDisposable
    {
        public event EventHandler ReadNotify;
        public Decoders Decoders { get; } = new Decoders();
        public Actions Actions { get; } = new Actions();

        /// <summary>
        /// Takes the oldest completed read.
        /// </summary>
        public ReaderData GetNextReaderData()
        {
            return Actions.Data.Dequeue();
        }

        /// <summary>
        /// The trigger pull: with a read pending, the scanned text completes it and ReadNotify is
        /// raised; otherwise the scan is lost, as on the device.
        /// </summary>
        public void PullTrigger(string text)
        {
            if (!Actions.Pending) return;
            Actions.Pending = false;
            Actions.Data.Enqueue(new ReaderData { Result = Results.SUCCESS, Text = text });
            ReadNotify?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Actions.Disable();
            ReadNotify = null;
        }
    }
}
