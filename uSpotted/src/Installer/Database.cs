/*
 * Finds the SQLite database file in the application folder and, on first install, copies a bundled
 * copy out of the assembly's embedded resources. It also points XPO's default data layer at that
 * file. The path is built once and reused by ConnectionString, Exists, Install and Initialize.
 */
using DevExpress.Xpo.DB;
using System;
using System.IO;
using System.Reflection;
using SELLEVEL;
using System.Windows.Forms;

namespace uSpotted.Installer
{
    class Database
    {
        private static string _filepath;

        public static string Filepath {
            get {
                // Built on the first read and cached, so Program.appFolder is only read once.
                if (Database._filepath == null)
                {
                    Database._filepath = Path.Combine(Program.appFolder, "uSpotted.db");
                }
                return Database._filepath;
            }
        }

        public static string ConnectionString { get {
            return string.Format("Data Source={0};Version=3;", Filepath);
        } }

        public static bool Exists { get {
            return File.Exists(Database.Filepath);
        } }

        public static void Install(){
			// Install only creates the file and never overwrites an existing database.
			if(Database.Exists){ throw new Exception("Sorry, er is al een database geinstalleerd"); }
			using(Stream input = Assembly.GetExecutingAssembly().GetManifestResourceStream("uSpotted.Files.uSpotted.db")){
				using(Stream output = File.OpenWrite(Database.Filepath)){
					int read;
					// Copies in 64 KB chunks until Read returns 0. It writes only the bytes
					// actually read, so a final chunk of 1000 bytes adds 1000 bytes, not 65536.
					byte[] data = new byte[0x10000];
					while((read = input.Read(data, 0, data.Length)) > 0){
						output.Write(data, 0, read);
					}
				}
			}
            // Tracking errors are swallowed, so a failed report cannot fail an install whose file
            // is already written.
            try
            {
                Utils.TrackEvent("application", "installed", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            catch { }
		}

		public static void Initialize(){
			string xpoProvider = SQLiteConnectionProvider.GetConnectionString(Database.Filepath);
			// DatabaseAndSchema lets XPO create missing tables. Clearing Session drops any default
			// session tied to an earlier layer.
			DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(xpoProvider, AutoCreateOption.DatabaseAndSchema);
			DevExpress.Xpo.XpoDefault.Session = null;
		}
	}
}
