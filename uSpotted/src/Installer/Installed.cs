/*
 * Upgrades an installation when the assembly version differs from the version stored in settings.
 * Update deletes an old grid layout file and converts the old Spot_Model records into
 * Spot_Model_Ex records. It then saves the new version so the work is skipped on later starts.
 * Progress is shown on the splash screen through the write-only Status property.
 */
using System;
using uSpotted.Models;
using DevExpress.Xpo;
using uSpotted.Installer;
using uSpotted.Properties;
using System.IO;
using SplashScreen;
using DevExpress.Xpo.DB;
using System.Reflection;


namespace uSpotted.Installer
{
	class Installed
	{
		private static Version _version;
		private static Categories categories = Categories.GetInstance();

		static string Status {
			set{ SplashScreen.SplashScreen.SetStatus(value); }
		}

		public static Version Version{ get{
				if(Installed._version == null){
					Installed._version = Assembly.GetExecutingAssembly().GetName().Version;
				}
				return Installed._version;
			} }

		/// <summary>
		/// An empty or malformed stored value makes the Version constructor throw. Because
		/// IsCurrent is checked before the try in Update, that exception leaves Update.
		/// </summary>
		public static bool IsCurrent{ get{ return Version == new Version(Settings.Default.InstalledVesion); } }

		public static bool Update(){
			if(IsCurrent){
				return true;
			}
			try{
				SplashScreen.SplashScreen.SetStatus("Updating to version {0}", Version);
				//Following line to remove old grid layout
				if (File.Exists(Path.Combine(Program.appFolder, "gridLayout.xml"))) File.Delete(Path.Combine(Program.appFolder, "gridLayout.xml"));

				Installed.UpdateDatabase_v2();

				Status = "Update installed";
				// Saved only after the conversion returns, so a failed run returns false and keeps
				// the old version, and the update runs again next time.
				Settings.Default.InstalledVesion = Version.ToString();
				Settings.Default.Save();
				return true;
			}catch(Exception){
				return false;
			}
		}

		private static void UpdateDatabase_v2(){
			// The commit unit reads and deletes old spots, and the write unit builds new ones. In
			// the finally, write commits before commit, so new records are stored before old ones
			// are removed.
			using (UnitOfWork commit = new UnitOfWork())
			using (UnitOfWork write = new UnitOfWork())
			{
				write.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema;
				write.BeginTransaction();
				try{
					XPCursor oldSpots = new XPCursor(commit, typeof(Spot_Model));
					XPCollection newSpots = new XPCollection(write, typeof(Spot_Model_Ex));
					// Also serves as the commit interval. For 250 spots, write commits after 100
					// and 200, and the last 50 are committed in the finally.
					oldSpots.PageSize = 100;
					int Total = oldSpots.Count;
					int Count = 0;
					int Total_Count = 0;
					foreach (Spot_Model spot in oldSpots)
					{
                        // A spot that throws is skipped. If UpgradeSpot fails, Delete is not
                        // reached, so its old record stays.
                        try
                        {
                            Spot_Model_Ex spotx = new Spot_Model_Ex(write);
                            Installed.UpgradeSpot(spot, spotx);
                            spot.Delete();
                            Count++;
                            Total_Count++;
                            if (Count == oldSpots.PageSize)
                            {
                                Installed.Status = string.Format("Converting spots to new format ({0}/{1})", Total_Count, Total);
                                write.CommitChanges();
                                Count = 0;
                            }
                        }
                        catch
                        {
                        }
					}
				}catch{
					// Passed on, so Update reports the failure and the conversion runs again on the
					// next start. The finally still writes the spots converted so far and deletes
					// only their old records.
					throw;
				}
				finally{
					write.CommitChanges();
					Installed.Status = "Cleaningup rollback data";
					commit.CommitChanges();
				}
			}
		}

		private static void UpgradeSpot(Spot_Model sm, Spot_Model_Ex smx){
			smx.ArticleID = sm.ArticleID;
			smx.FileSize = sm.FileSize;
			smx.MessageID = sm.MessageID;
			smx.Poster = sm.Poster;
			smx.SpotID = sm.SpotID;

			smx.Category = sm.Category;
			smx.SubCategory = sm.SubCategory;
			smx.Genre = sm.Genre;
			smx.Tag = sm.Tag;
			smx.TagCodes = sm.TagCodes;

			smx.Timestamp = sm.Timestamp;
			smx.Title = sm.Title;
			// Converted spots always start as read and unstarred, whatever their old state.
			smx.IsRead = true;
			smx.Starred = 0;
		}
	}
}
