using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace InventarioFiscoRF
{
    /// <summary>
    /// Plays feedback sounds through the Windows CE PlaySound function in coredll.dll.
    /// </summary>
    public class Sound
    {
        /// <summary>
        /// Reference: http://msdn.microsoft.com/en-us/library/aa909769.aspx
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern int PlaySound(string szSound,
                                              IntPtr hModule, int flags);

        /// <summary>
        /// Computed once at type load. The directory of the running assembly, so the .wav files
        /// must sit beside the executable.
        /// </summary>
        public static string strDirectorio = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);

        /// <summary>
        /// Without an async flag the call blocks until playback ends. Exceptions are swallowed and
        /// the return value is ignored, so a missing file never interrupts counting.
        /// </summary>
        public static void Play(string fileName)
        {
            try
            {
                PlaySound(fileName, //name of file - can be null for API-defined sounds
                          IntPtr.Zero, //not needed when sounds come from files
                          0x00020000); //play the sound from a .WAV file
            }
            catch (System.Exception) { }
        }

        public static void SonidoError()
        {
            // Paths are joined with a backslash because strDirectorio has no trailing separator.
            Play(strDirectorio + "\\error.wav");
        }
        public static void SonidoAtencion()
        {
            Play(strDirectorio + "\\atencion.wav");
        }
        public static void SonidoNormal()
        {
            Play(strDirectorio + "\\normal.wav");
        }
    }
}
