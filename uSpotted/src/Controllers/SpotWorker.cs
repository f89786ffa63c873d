/*
 * Downloads article headers from the configured NNTP group on one thread and stores them as spots
 * in SQLite on another. StartUpdaterProcess starts HeaderJob, whose client callbacks turn each
 * header into a Spot and push it onto the shared static queue. ConsumerJob takes spots off that
 * queue, buffers them and writes them in transactions. A spot with ID 0 and title
 * "KillConsumerJob" is the stop signal: it is queued after a successful download or after a
 * failure, and makes the consumer flush its buffer and end. All counters, bounds and threads are
 * static, so every instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using uSpotted.Plugins;
using NNTP.SpotCategories;
using SELLEVEL;
using SELLEVEL.Nntp;
using uSpotted.Installer;

using System.Threading;

namespace uSpotted.Controllers {
	/// <summary>
	/// SpotWorker
	/// 
	/// Haalt spots op van de ingestelde nntp-server.
	/// 
	/// gebruik: 
	/// 
	/// SpotWorker sw = new SpotWorker();
	/// sw.StartUpdaterProcess();
	/// 
	/// </summary>
	public class SpotWorker {
		public delegate void OnHeadersDownloadedDelegate(int count);
		public delegate void OnJobFinishedDelegate(int count);
		public delegate void OnStartHeaderDownloadDelegate(int from, int to);

		/// <summary>
		/// Shared between the header thread, which fills it, and the consumer thread; being static,
		/// all SpotWorker instances use this one queue.
		/// </summary>
		private static ProducerConsumer queue = new ProducerConsumer();
		/// <summary>
		/// Batch size for intermediate flushes; with the default -1 the buffer count never matches,
		/// so every spot is written in one batch when the stop signal arrives.
		/// </summary>
		public static int SpotFlushCount = -1;

		public static bool shouldRun = true;

		/// <summary>
		/// Article number bounds filled by SelectGroup; _High is also the value written as
		/// LastMessageID with each batch.
		/// </summary>
		private static int _Low = 0;
		private static int _High = 0;

		// Threads
		private static Thread HeaderDownloaderThread;
		private static Thread ConsumerJobThread;

		private static int _downloaded;
		private static int _converted;
		private static int _saved;

		public static event OnJobFinishedDelegate OnJobFinished;
		public static event OnHeadersDownloadedDelegate OnHeadersDownloaded;
		public static event OnStartHeaderDownloadDelegate OnHeadersDownloadStarted;

		public static int EstimatedHeaderCount {
			// For example a group with low 1000 and high 1500 gives 500; before any SelectGroup
			// both are 0, giving 0.
			get { return _High - _Low; }
		}

		public static int DownloadedCount {
			get { return _downloaded; }
		}

		public static int ConvertedCount {
			get { return _converted; }
		}

		public static int SavedCount {
			get { return _saved; }
		}

		/// <summary>
		/// True while either worker thread is alive, so a finished download with the consumer still
		/// writing counts as running.
		/// </summary>
		public static bool IsRunning {
			get {
				return (HeaderDownloaderThread != null && HeaderDownloaderThread.IsAlive) ||
				(ConsumerJobThread != null && ConsumerJobThread.IsAlive);
			}
		}

		public SpotWorker() {}

		public void StartUpdaterProcess() {
			if (IsRunning) {
				throw new Exception("Sorry, i'm already downloading headers...");
			}
			else {
				try {
					// reset counters
					_downloaded = 0;
					_converted = 0;
					_saved = 0;
					
					// HeaderJob is an instance method, so this thread runs with this SpotWorker's
					// event handlers; the consumer is static.
					HeaderDownloaderThread = new Thread(HeaderJob);
					HeaderDownloaderThread.Start();

					ConsumerJobThread = new Thread(ConsumerJob);
					ConsumerJobThread.Start();
				}
				catch { }
			}
		}

		/// <summary>
		/// Resets the shared counters and waits up to 30 seconds for each thread to end.
		/// </summary>
		~SpotWorker() {
			// reset de statistieken, we zijn toch klaar           
			_downloaded = 0;
			_converted = 0;
			_saved = 0;

			// en de threads schooien
			if (HeaderDownloaderThread != null && HeaderDownloaderThread.IsAlive) {
				HeaderDownloaderThread.Join(30000);
			}
			if (ConsumerJobThread != null && ConsumerJobThread.IsAlive) {
				ConsumerJobThread.Join(30000);
			}
		}



		public static void ProducerJob(Spot spot) {
			queue.Produce(spot);
		}

		/// <summary>
		/// Loops until the stop signal; null results from Consume are skipped and the loop asks
		/// again.
		/// </summary>
		private static void ConsumerJob() {
			// Toegekomen spots in een lijstje
			List<Spot> spotlist = new List<Spot>();

			while (true) {
				Spot spot = queue.Consume(true);
				if (spot != null) {
					// Stop signal: the buffered spots are written before leaving, so nothing
					// already collected is lost.
					if (spot.ID == 0 && spot.Title == "KillConsumerJob") {
						WriteSpotsToDatabase(spotlist);
						break;
					}
					else {
						spotlist.Add(spot);

						// Exact match, so after each flush the cleared list counts up to
						// SpotFlushCount again.
						if (spotlist.Count == SpotFlushCount) {
							WriteSpotsToDatabase(spotlist);
							spotlist.Clear();
						}
					}
				}
			}

			// Reports the total saved across all batches of this run.
			if (OnJobFinished != null) {
				OnJobFinished(_saved);
			}

			frmMain.SetStatus(null);
		}

		/// <summary>
		/// Writes one batch inside a single transaction, reusing one command whose parameter values
		/// are set again for each spot.
		/// </summary>
		private static void WriteSpotsToDatabase(List<Spot> spotlist) {
			int saved = 0;
			
			SQLiteConnection conn = new SQLiteConnection(Database.ConnectionString);
			conn.Open();

			using (SQLiteTransaction t = conn.BeginTransaction()) {
				using (SQLiteCommand cmd = conn.CreateCommand()) {
					cmd.CommandText = @"INSERT INTO Spots_v2 
                        (SpotID, Title, ArticleID, MessageID, Poster, Tag, 
                            Timestamp, Category, SubCategory, Genre, TagCodes, FileSize )
                        VALUES 
                        (@SpotID, @Title, @ArticleID, @MessageID, @Poster, @Tag, 
                            @Timestamp, @Cat, @SubCat, @Genre, @TagCodes, @FileSize)";

					// Nu stoppen we sommige titels in colommen om ze later eenvoudig weer uit te lezen
					SQLiteParameter sq_spotid = new SQLiteParameter("@SpotID");
					cmd.Parameters.Add(sq_spotid);
					SQLiteParameter sq_title = new SQLiteParameter("@Title");
					cmd.Parameters.Add(sq_title);
					SQLiteParameter sq_artid = new SQLiteParameter("@ArticleID");
					cmd.Parameters.Add(sq_artid);
					SQLiteParameter sq_msgid = new SQLiteParameter("@MessageID");
					cmd.Parameters.Add(sq_msgid);
					SQLiteParameter sq_poster = new SQLiteParameter("@Poster");
					cmd.Parameters.Add(sq_poster);
					SQLiteParameter sq_tag = new SQLiteParameter("@Tag");
					cmd.Parameters.Add(sq_tag);
					SQLiteParameter sq_timestamp = new SQLiteParameter("@Timestamp");
					cmd.Parameters.Add(sq_timestamp);
					SQLiteParameter sq_cat = new SQLiteParameter("@Cat");
					cmd.Parameters.Add(sq_cat);
					SQLiteParameter sq_subcat = new SQLiteParameter("@SubCat");
					cmd.Parameters.Add(sq_subcat);
					SQLiteParameter sq_genre = new SQLiteParameter("@Genre");
					cmd.Parameters.Add(sq_genre);
					SQLiteParameter sq_tagcodes = new SQLiteParameter("@TagCodes");
					cmd.Parameters.Add(sq_tagcodes);
					SQLiteParameter sq_filesize = new SQLiteParameter("@FileSize");
					cmd.Parameters.Add(sq_filesize);

					Categories categories = Categories.GetInstance();

					foreach (Spot spot in spotlist) {
						sq_spotid.Value = spot.ID;
						sq_title.Value = spot.Title;
						sq_artid.Value = spot.ArticleID;
						sq_msgid.Value = spot.MessageID;
						sq_poster.Value = spot.Poster;
						sq_tag.Value = spot.Tag;
						sq_timestamp.Value = spot.DateTime;

						// Category codes are stored as descriptions looked up in the Categories
						// instance.
						sq_cat.Value = categories.GetCatDescription(spot.Category);
						sq_subcat.Value = categories.GetTagDescription(spot.SubCat);
						sq_genre.Value = categories.GetTagDescription(spot.Genre);

						sq_tagcodes.Value = spot.TagCodes.ToString<TagCode>("|");

						sq_filesize.Value = spot.FileSize;

						// A failing insert is logged and skipped; only successful rows count, so 3
						// spots with one failure add 2 to _saved.
						try {
							cmd.ExecuteNonQuery();
							saved++;
						}
						catch (Exception ex) {
							Console.WriteLine(ex.Message);
						}
					}

					// Runs in the same transaction as the inserts, so the stored LastMessageID and
					// the rows commit together.
					cmd.CommandText = string.Format("UPDATE Settings SET Value = {0} WHERE Key = 'LastMessageID'", _High);
					cmd.ExecuteNonQuery();
				}

				t.Commit();
			}

			conn.Close();
			conn.Dispose();
			
			_saved += saved;
		}

		/// <summary>
		/// Reads the last stored article number, opens the group and requests headers from the next
		/// number on; each header arrives through client_OnDownloadHeader.
		/// </summary>
		public void HeaderJob() {
			int LastMessageID = 0;
			try {
				using (SQLiteConnection conn = new SQLiteConnection(Database.ConnectionString)) {
					using (SQLiteCommand cmd = conn.CreateCommand()) {
						conn.Open();

						cmd.CommandText = "SELECT Value FROM Settings WHERE Key = 'LastMessageID'";
						// Throws if the setting is missing or not an integer, which the catch
						// below turns into a stop signal and an error report.
						LastMessageID = int.Parse(cmd.ExecuteScalar().ToString());

						conn.Close();
					}
				}

				using (NntpClient client = new NntpClient()) {
					client.OnDownloadHeader += client_OnDownloadHeader;
					client.OnDownloadHeadersSucceeded += client_OnDownloadHeaderSucceeded;

					client.Connect(Properties.Settings.Default.headerServer);
					// Fills the static bounds before listeners are told the range.
					client.SelectGroup(Properties.Settings.Default.spotGroup, out _Low, out _High);

					if (OnHeadersDownloadStarted != null) {
						OnHeadersDownloadStarted(_Low, _High);
					}

					// A stored value of 4999 makes the request start at 5000.
					client.GetHeadersEX(LastMessageID + 1);

					client.OnDownloadHeadersSucceeded -= client_OnDownloadHeaderSucceeded;

					client.OnDownloadHeader -= client_OnDownloadHeader;
				}

			}
			catch (Exception ex) {
				// The stored ID is kept, so the failed range is fetched again next run.
				_High = LastMessageID;
				// op de consumer vertellen te stoppen
				SpotWorker.ProducerJob(new Spot { ID = 0, Title = "KillConsumerJob" });

				Host.RaiseException("Headers niet geupdate!",
					string.Format("De spot collectie kan niet worden bijgewerkt; {0}", ex.Message));
			}
		}

		/// <summary>
		/// Called by the client for each header; counts it as downloaded even if conversion then
		/// fails.
		/// </summary>
		void client_OnDownloadHeader(object sender, ArticleHeader header) {
			_downloaded++;

			AddSpot(header);
		}

		/// <summary>
		/// Headers that make the Spot constructor throw are dropped silently, so ConvertedCount can
		/// fall below DownloadedCount.
		/// </summary>
		void AddSpot(object oHeader) {
			if (oHeader is ArticleHeader) {
				try {
					ArticleHeader header = (ArticleHeader)oHeader;

					Spot spot = new Spot(header.ArticleID, header.MessageID, header.From, header.Subject);
					SpotWorker.ProducerJob(spot);
					_converted++;
				}
				catch { }
			}
		}

		/// <summary>
		/// Queues the stop signal once the client reports the download succeeded, then reports the
		/// downloaded count.
		/// </summary>
		void client_OnDownloadHeaderSucceeded(object sender, EventArgs e) {
			Console.WriteLine("HeaderJob request Consumer to finish");
			SpotWorker.KillConsumerJob();

			if (OnHeadersDownloaded != null) {
				OnHeadersDownloaded(_downloaded);
			}
		}

		/// <summary>
		/// Queues the same sentinel that ConsumerJob checks for.
		/// </summary>
		public static void KillConsumerJob() {
			SpotWorker.ProducerJob(new Spot { ID = 0, Title = "KillConsumerJob" });
		}
	}
}
