using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.IO;
using System.Xml.Serialization;

using System.Timers;

// The first stuff imports required stuff for the game, (IO, XML, Diagnostics)


namespace BrideLin
{           
    public partial class Game1 : Microsoft.Xna.Framework.Game 
    {
        // This is where we do everything we need to save a game in the 'savegame.sav'.
        public void DoSaveGame(StorageDevice device)
        {
            SaveGameData scd = new SaveGameData();
            scd.PlayerName = "Fenlevex";
            scd.TCT = TCT;
            scd.level = lastlevel;
            // The float fields vol and efx carry mastermusic and masterefx. The int fields named
            // masterefx and mastermusic carry the ...settings values. DoLoadGame reads them back
            // in the same pairing, so both sides must change together.
            scd.vol = mastermusic;
            scd.efx = masterefx;
            scd.masterefx = masterefxsettings;
            scd.mastermusic = mastermusicsettings;

            scd.stuff1 = 0;
            scd.stuff2 = 0;
            scd.stuff3 = 0;

            // A null or disconnected device makes this method return without writing anything.
            if (device != null && device.IsConnected)
            {
                // Any exception from opening, writing or closing is caught and dropped, so the
                // caller gets no sign of whether the save happened.
                try
                {
                    // Dispose the container, in case it was already open.
                    if (container != null)
                        container.Dispose();

                    // Open container
                    container = device.OpenContainer("Fenlevex save game");

                    // Connection is checked again before each step, so a device removed partway
                    // through skips the rest of the sequence.
                    if (device != null && device.IsConnected)
                    {
                        // Get the path of the save game
                        string filename = Path.Combine(container.Path, "savegame.sav");

                        // FileMode.Create truncates an existing savegame.sav, so each save
                        // replaces the previous one in full.
                        if (device != null && device.IsConnected)
                        {
                            // Open the file
                            using FileStream stream = File.Open(filename, FileMode.Create);

                            if (device != null && device.IsConnected)
                            {
                                // Convert the object to XML data and put it in the stream
                                XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));
                                serializer.Serialize(stream, scd);

                                if (device != null && device.IsConnected)
                                {
                                    // Close the file
                                    stream.Close();

                                    if (device != null && device.IsConnected)
                                    {
                                        // Dispose the container, to commit changes
                                        container.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }     
        }

        // by itself, one of the most efficent pieces of code to restore everything from last save
        public void DoLoadGame(StorageDevice device)
        {
            // With no connected device, the current settings are kept unchanged.
            if (device != null && device.IsConnected)
            {
                try
                {
                    // Dispose the container, in case it was already open.
                    if (container != null)
                        container.Dispose();

                    // Open container
                    container = device.OpenContainer("Fenlevex save game");

                    if (device != null && device.IsConnected)
                    {
                        // Get the path of the save game
                        string filename = Path.Combine(container.Path, "savegame.sav");

                        if (device != null && device.IsConnected)
                        {
                            // Does the file exist, return if it doesn't
                            if (!File.Exists(filename))
                                return;

                            if (device != null && device.IsConnected)
                            {
                                // Open the file
                                using FileStream stream = File.Open(filename, FileMode.Open, FileAccess.Read);

                                if (device != null && device.IsConnected)
                                {
                                    // Read the data from the file
                                    XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));
                                    // Malformed or foreign XML makes Deserialize throw, and the
                                    // catch below swallows it. No setting has been assigned yet at
                                    // that point, so the old values stay.
                                    SaveGameData ld = (SaveGameData)serializer.Deserialize(stream);

                                    if (device != null && device.IsConnected)
                                    {
                                        // Close the file
                                        stream.Close();

                                        // Settings are copied only after every step has succeeded,
                                        // so a failed read applies none of them.
                                        if (device != null && device.IsConnected)
                                        {
                                            // Dispose the container, to commit changes
                                            container.Dispose();

                                            // Change game settings with saved data
                                            TCT = ld.TCT;
                                            lastlevel = ld.level;

                                            mastermusic = ld.vol;
                                            masterefx = ld.efx;
                                            masterefxsettings = ld.masterefx;
                                            mastermusicsettings = ld.mastermusic;

                                            // This flags the game to start a new level after the
                                            // restore.
                                            newlevel = true;

                                            // Only indices 1 through 20 are touched and index 0 is
                                            // skipped, so both arrays need at least 21 slots.
                                            for (int i = 1; i < 21; i += 1)
                                            {
                                                // Null checks let slots that were never filled pass.
                                                // Disposed entries stay in the arrays, so they must
                                                // be replaced before they are played again.
                                                if (airplanedive[i] != null)
                                                    airplanedive[i].Dispose();

                                                if (airplanesound[i] != null)
                                                    airplanesound[i].Dispose();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        //save game stuff
        private static void DoCreate(StorageDevice device)
        {
            // Open a storage container.
            StorageContainer container = device.OpenContainer("StorageDemo");

            // Get the path of the save game.
            string filename = Path.Combine(container.Path, "demobinary.sav");

            // Check to see whether the save exists.
            if (!File.Exists(filename))
            {
                // Create the file.
                FileStream stream = File.Create(filename);
                // Closing at once leaves an empty file. An existing file is not touched.
                stream.Close();
            }

            // Dispose the container, to commit changes.
            container.Dispose();
        }

        //load game stuff
        private static void DoOpen(StorageDevice device)
        {
            // Open a storage container.
            using StorageContainer container = device.OpenContainer("StorageDemo");

            // Get the path of the save game.
            string filename = Path.Combine(container.Path, "demobinary.sav");

            // Open the file.
            FileStream stream = File.Open(filename, FileMode.Open);
            // FileMode.Open throws if demobinary.sav is missing, and nothing here catches it.
            stream.Close();


            // Dispose the container, to commit changes.
            container.Dispose();

        }

        /// <summary>
        /// The copy overwrites any existing copybinary.sav. It throws if demobinary.sav does not
        /// exist.
        /// </summary>
        private static void DoCopy(StorageDevice device)
        {
            // Open a storage container.
            using StorageContainer container = device.OpenContainer("StorageDemo");
            // Get the path of the save game.
            string filename = Path.Combine(container.Path, "demobinary.sav");

            // Get the path to the copied file.
            string copyFilename = Path.Combine(container.Path, "copybinary.sav");

            // Copy the file.
            File.Copy(filename, copyFilename, true);


            // Dispose the container, to commit changes.
            container.Dispose();
        }

        private static void DoRename(StorageDevice device)
        {
            // Open a storage container.
            using StorageContainer container = device.OpenContainer("StorageDemo");

            // Get the path of the save game.
            string filename = Path.Combine(container.Path, "demobinary.sav");

            // Get the path to the destination file.
            string destFilename = Path.Combine(container.Path, "renamebinary.sav");

            // If that file doesn't exist, move the file.
            if (!File.Exists(destFilename))
            {
                // File.Move throws if the destination exists, which is why that case is skipped. A
                // missing source still throws.
                File.Move(filename, destFilename);
            }

            // Dispose the container, to commit changes.
            container.Dispose();
        }

        private static void DoEnumerate(StorageDevice device)
        {
            // Open a storage container.
            StorageContainer container = device.OpenContainer("StorageDemo");

            // Get all the files in the save game directory and display them.
            ICollection<string> files;
            // GetFiles returns full paths. An empty container prints nothing.
            files = Directory.GetFiles(container.Path);
            foreach (string s in files)
            {
                Console.WriteLine(s);
            }

            // Dispose the container, to commit changes.
            container.Dispose();
        }

        private static void DoDelete(StorageDevice device)
        {
            // Open a storage container.
            StorageContainer container = device.OpenContainer("StorageDemo");

            // Get the path of the save game.
            string filename = Path.Combine(container.Path, "demobinary.sav");

            // check to see whether the save exists.
            if (File.Exists(filename))
                // Delete it
                File.Delete(filename);


            // Dispose the container, to commit changes.
            container.Dispose();
        }

        //sets the title locations
        private static FileStream OpenTitleFile(string filename,
                                                FileMode mode,
                                                FileAccess access)
        {
            // The name resolves against the title location rather than a save container.
            string finalname = Path.Combine(StorageContainer.TitleLocation, filename);
            return File.Open(finalname, mode, access);
        }


        // The data Structure that reorganizes what to Save 
        [Serializable()]
        public struct SaveGameData
        {
            /// <summary>
            /// XmlSerializer writes each public field as an element named after it. Renaming a
            /// field means older saves load that field as its default.
            /// </summary>
            public string PlayerName;

            // How many people have we killed
            public int TCT;

            // what level was being played
            public int level;

            /// <summary>
            /// DoSaveGame never sets tips through difficulty, so they are saved as 0 and not read
            /// back on load.
            /// </summary>
            public int tips;

            public int trainers;

            public int fedora;

            public int bubble;

            public int shinguards;

            public int difficulty;

            public float vol;

            public float efx;

            public int masterefx;

            public int mastermusic;

            public int stuff1;

            public int stuff2;

            public int stuff3;
        }
    }
}
