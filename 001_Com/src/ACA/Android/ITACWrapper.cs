/*
 * Copies voucher files out of the app assets and runs an integrity check through ITACAgent.
 * Initialize creates the agent and copies every asset under "data" whose name contains "acv" into
 * the app data folder. It then passes that folder and the application context to Init. Initialize
 * must run before Check, because _itacAgent stays null until then. Check reads CheckPassed as soon
 * as the agent's Check returns, so only a callback delivered by that point counts.
 */
using Com.Dramebex.Itac;
using Java.IO;
using System;
using Android.App;
using Android.Content.Res;
using IO = System.IO;

namespace ACA.Android
{
    public sealed class ITACWrapper : Java.Lang.Object, ITACAgentListener
    {
        public bool CheckPassed { get; private set; }
        private ITACAgent _itacAgent;

        public ITACWrapper()
        {
            ResetCheck();
        }

        public ITACResult Initialize()
        {
           _itacAgent = new ITACAgent();
            
            string voucherFolderPath = GetVoucherPath();
            var option = new ITACInitOptions(global::Android.App.Application.Context, voucherFolderPath);
            return _itacAgent.Init(option);
        }

        /// <summary>
        /// The flag is reset first so that a pass from an earlier call cannot carry into this
        /// result. This object goes in both as the listener and as the tag that OnCheckPassed later
        /// compares against.
        /// </summary>
        public ITACResult Check(out bool passed, out ITACStatus status)
        {
            ResetCheck();
            status = new ITACStatus();
            var result = _itacAgent.Check(this, this, status);

            passed = CheckPassed;
            return result;
        }

        public void OnCheckPassed(Java.Lang.Object p0)
        {
            // A callback counts only if it carries this exact instance, the tag handed over in
            // Check. Any other object leaves the flag false.
            if (ReferenceEquals(p0, this))
                CheckPassed = true;
        }

        private void ResetCheck()
        {
            CheckPassed = false;
        }

        private string GetVoucherPath()
        {
            return CopyStoreToFilesDir();
        }

        private string CopyStoreToFilesDir()
        {
            // Vouchers go to the app's private data folder, made if it is not there yet (else the
            // path is empty); this path is also what the agent is told to read from.
            var dataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
            var assetManager = Application.Context.Assets;
            var list = assetManager.List("data");

            var directory = new Java.IO.File(dataPath);
            if (directory.Exists())
            {
                // Old files whose names contain "acv" are deleted first, so a voucher that was
                // removed from the assets does not survive from an earlier run.
                foreach (var file in directory.ListFiles())
                {
                    if (file.Name.Contains("acv"))
                        file.Delete();
                }
            }

            foreach (var name in list)
            {
                if (name.Contains("acv"))
                {
                    var outFile = new Java.IO.File(dataPath, name);
                    if (outFile.Exists())
                        outFile.Delete();

                    // Bytes are copied through BaseStream in 1024-byte chunks, so no text decoding
                    // takes place. A Read that returns 0 ends the loop.
                    var inFileReader = new IO.StreamReader(assetManager.Open("data/" + name));
                    var outFileWriter = new IO.StreamWriter(outFile.AbsolutePath);

                    byte[] buffer = new byte[1024];
                    int read;
                    do
                    {
                        read = inFileReader.BaseStream.Read(buffer, 0, buffer.Length);
                        if (read > 0)
                        {
                            outFileWriter.BaseStream.Write(buffer, 0, read);
                        }
                    } while (read > 0);

                    inFileReader.Close();
                    outFileWriter.Flush();
                    outFileWriter.Close();
                }
            }

            return dataPath;
        }
    }
}
