/*
 * Manages the fonts the app downloads, stores and opens as streams. It lists families from the
 * Google Fonts web-fonts API with subset, category and name filters, and expands a family into its
 * downloadable weight and style files. It also caches previews and saves chosen files into an
 * app-data Fonts folder that the static constructor creates. Each saved file is recorded as a
 * FontSavedModel row through SqliteService, and for API fonts the file name is the family plus the
 * FontFileType name plus .ttf, so the preview cache, the saved copy and the migration table agree
 * on names. Initialize and UpdateFontFamiliesInDatabaseAsync are startup jobs guarded by
 * Preferences flags; both wait for App.CreateDatabaseTask before touching the database and stop
 * early when offline, so a later call retries. The migration rewrites label and cell FontFamily
 * values from old alias names to downloaded file paths, and GetFontStream then opens such a path
 * or falls back to an embedded Noto Sans resource.
 */
#nullable disable
using System.Reflection;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models;
using PdfCreator.Models.Https.Response;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages;
using PdfCreator.Pages.Base;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Services
{
	/// <summary>
	/// Every member is static, so all callers share the same folder path, flag and lookup lists.
	/// </summary>
	public static class FontService
	{
		/// <summary>
		/// Assigned once in the static constructor; both DownloadFontAsync overloads write their
		/// files into this folder.
		/// </summary>
		public static readonly string FontsPath;

		#region Fields

		/// <summary>
		/// Appended directly after baseUrl in GetFontsAsync, with no encoding, to form the list
		/// request.
		/// </summary>
		private const string apiKey = "YOUR_GOOGLE_FONTS_API_KEY";
		/// <summary>
		/// The request carries no sort or filter parameters, so GetFontsAsync fetches the whole
		/// catalogue on each call and filters it in memory.
		/// </summary>
		private const string baseUrl = "https://www.googleapis.com/webfonts/v1/webfonts?key=";
		/// <summary>
		/// Preferences key for Initialize; once it is stored as true, Initialize returns at its
		/// first check and downloads nothing.
		/// </summary>
		private const string IS_SAVED_DATABASE_CREATED = "is_saved_database_created";

		/// <summary>
		/// Set to true by UpdateFontFamiliesInDatabaseAsync, either when the stored migration flag
		/// is already set or after its loops finish; nothing in this class sets it back to false.
		/// </summary>
		public static bool IsFontsUpdated;

		/// <summary>
		/// Name values are the exact subset strings that GetFontsAsync looks for in each font's
		/// subsets list, so their spelling has to match; the first entry, "all", is the sentinel
		/// that skips that filter, and only its display text is localized.
		/// </summary>
		public static List<FontSubset> AvailableSubsets = new List<FontSubset>
		{
			new() {Name = "all", DisplayName = ControlTexts.All_Text},
			new() {Name = "arabic", DisplayName = "Arabic"},
			new() {Name = "bengali", DisplayName = "Bengali"},
			new() {Name = "chinese-simplified", DisplayName = "Chinese-simplified"},
			new() {Name = "chinese-traditional", DisplayName = "Chinese-traditional"},
			new() {Name = "cyrillic", DisplayName = "Cyrillic"},
			new() {Name = "cyrillic-ext", DisplayName = "Cyrillic-ext"},
			new() {Name = "devanagari", DisplayName = "Devanagari"},
			new() {Name = "greek", DisplayName = "Greek"},
			new() {Name = "greek-ext", DisplayName = "Greek-ext"},
			new() {Name = "gujarati", DisplayName = "Gujarati"},
			new() {Name = "gurmukhi", DisplayName = "Gurmukhi"},
			new() {Name = "hebrew", DisplayName = "Hebrew"},
			new() {Name = "japanese", DisplayName = "Japanese"},
			new() {Name = "kannada", DisplayName = "Kannada"},
			new() {Name = "korean", DisplayName = "Korean"},
			new() {Name = "latin", DisplayName = "Latin"},
			new() {Name = "latin-ext", DisplayName = "Latin-ext"},
			new() {Name = "malayalam", DisplayName = "Malayalam"},
			new() {Name = "oriya", DisplayName = "Oriya"},
			new() {Name = "sinhala", DisplayName = "Sinhala"},
			new() {Name = "tamil", DisplayName = "Tamil"},
			new() {Name = "telugu", DisplayName = "Telugu"},
			new() {Name = "thai", DisplayName = "Thai"},
			new() {Name = "tibetan", DisplayName = "Tibetan"},
			new() {Name = "vietnamese", DisplayName = "Vietnamese"}
		};

		/// <summary>
		/// Name is compared ordinally with each font's category in GetFontsAsync, and "all" turns
		/// the category filter off.
		/// </summary>
		public static List<FontCategory> AvailableCategories = new List<FontCategory>
		{
			new() {Name = "all", DisplayName = ControlTexts.All_Text},
			new() {Name = "serif", DisplayName = "Serif"},
			new() {Name = "sans-serif", DisplayName = "Sans-Serif"},
			new() {Name = "display", DisplayName = "display"},
			new() {Name = "handwriting", DisplayName = "Handwriting"},
			new() {Name = "monospace", DisplayName = "Monospace"},
			new() {Name = "cursive", DisplayName = "Cursive"},
			new() {Name = "fantasy", DisplayName = "Fantasy"}
		};
		#endregion

		/// <summary>
		/// Static field initializers run first, then this body, before any static member is first
		/// used, so FontsPath exists on disk before either DownloadFontAsync overload writes to it;
		/// Directory.CreateDirectory does nothing when the folder already exists, so repeated
		/// launches need no check.
		/// </summary>
		static FontService()
		{
			FontsPath = Path.Combine(FileSystem.Current.AppDataDirectory, "Fonts");
			Directory.CreateDirectory(FontsPath);
		}

		/// <summary>
		/// Downloads a starter set of fonts into FontsPath once per install. As an async void
		/// method it hands control back to its caller at the first await that is not yet complete,
		/// and the caller cannot await its end or see its exceptions; the catch blocks here handle
		/// them.
		/// </summary>
		public static async void Initialize()
		{
			// A stored true means an earlier run reached the end of the try block, so nothing
			// below runs again.
			if (Preferences.Get(IS_SAVED_DATABASE_CREATED, false))
			{
				return;
			}
			try
			{
				// Returning while offline leaves the preference unset, so the next call to
				// Initialize tries the whole download again.
				if (Connectivity.NetworkAccess != NetworkAccess.Internet)
				{
					return;
				}

				// DownloadFontAsync inserts a database row for each new file, so the database
				// creation that App started has to finish before any download.
				if (!App.CreateDatabaseTask.IsCompleted)
					await App.CreateDatabaseTask;

				// Five weights of one family form the fixed part of the list; each entry pairs the
				// file name used inside FontsPath with its download address.
				var baseFonts = new List<FontTransiction>
				{
					new FontTransiction("Noto Sans Thin.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyD9At9d41P6zHtY.ttf"),
					new FontTransiction("Noto Sans Light.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyCjA99d41P6zHtY.ttf"),
					new FontTransiction("Noto Sans Normal.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyD9A99d41P6zHtY.ttf"),
					new FontTransiction("Noto Sans Medium.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyDPA99d41P6zHtY.ttf"),
					new FontTransiction("Noto Sans Bold.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyAaBN9d41P6zHtY.ttf")
				};
				// Extra fonts for the current language come from LanguageHelper; if that call
				// throws, the outer catch ends the run with the preference still false.
				baseFonts.AddRange(await LanguageHelper.DownloadFontForLanguage());

				// Downloads are awaited one after another, so files are written sequentially
				// rather than in parallel.
				foreach (var fontTransiction in baseFonts)
				{
					try
					{
						// DownloadFontAsync already returns null instead of throwing for its own
						// failures, so the surrounding catch only guards against anything that
						// escapes it, and the null result is not inspected.
						await DownloadFontAsync(fontTransiction);
					}
					catch
					{
						// Continue to the next font even if one fails
					}
				}
				// Reached after the loop whatever each download returned, so a font that failed
				// here is not tried again by Initialize; any file that did land in FontsPath is
				// skipped by later DownloadFontAsync calls because the existence check comes
				// first.
				Preferences.Set(IS_SAVED_DATABASE_CREATED, true);
			}
			catch
			{
			}
		}

		#region Get Fonts
		/// <summary>
		/// Returns null on any failure and a possibly empty list otherwise, so callers can tell a
		/// failed fetch from a search with no matches. Example: subSet "greek", category "serif"
		/// and filterText "noto" keep only families whose subsets contain "greek", whose category
		/// equals "serif" and whose family name contains "noto" in any letter case.
		/// </summary>
		public static async Task<List<GoogleFontModel>> GetFontsAsync(string subSet, string category, string filterText)
		{
			try
			{
				// One network request per call with no caching; a null result from
				// HttpClientService.Get is treated as a connection problem and shown as a short
				// toast.
				var responseModel = await HttpClientService.Get<GoogleFontResponse>(baseUrl + apiKey);
				if (responseModel == null)
				{
					BasePage.ShowMessage("Internet Connection Error", CommunityToolkit.Maui.Core.ToastDuration.Short);
					return null;
				}

				// The filters below only compose the query; nothing is evaluated until ToList,
				// which is still inside the try, so an exception raised while filtering, such as
				// from a font without a subsets list, also lands in the catch and gives null.
				IEnumerable<GoogleFontModel> responses = responseModel.items.AsEnumerable();

				// Matching is exact and case-sensitive against the subset names in the response,
				// which is why the Name values of AvailableSubsets must use the same spelling.
				if (subSet != "all")
				{
					responses = responses.Where(x => x.subsets.Contains(subSet));
				}

				if (category != "all")
				{
					// Equals here is ordinal and case-sensitive, so the argument has to match each
					// font's category string exactly, letter case included.
					responses = responses.Where(x => x.category.Equals(category));
				}
				
				// A null or empty filterText keeps every family; otherwise it is a substring test
				// ignoring case, so "ROBO" matches both "Roboto" and "Roboto Mono".
				if (!string.IsNullOrEmpty(filterText))
				{
					responses = responses.Where(x => x.family.Contains(filterText, StringComparison.OrdinalIgnoreCase));
				}

				return responses.ToList();
			}
			catch
			{
				// Any exception, including one from the HTTP call itself, is swallowed here with
				// no toast, unlike the null-response case above.
				return null;
			}
		}

		/// <summary>
		/// Expands a family's files object into one FontFileModel per weight and style the font
		/// actually offers. The table lists nine upright weights and nine italics, and entries
		/// whose URL is null or empty are dropped, so a family offering only regular and 700 yields
		/// two models, Normal and Bold, each carrying the family name and its URL. model.files must
		/// be set, since there is no catch here.
		/// </summary>
		public static List<FontFileModel> GetAvailableFontFiles(GoogleFontModel model)
		{
			var files = model.files;
			// The 400 weight comes from the regular and italic properties rather than numbered
			// ones, and each FontFileType key appears once, so no file can be listed twice.
			var availableFonts = new Dictionary<FontFileType, string>
			{
				{ FontFileType.Thin, files._100 },
				{ FontFileType.ExtraLight, files._200 },
				{ FontFileType.Light, files._300 },
				{ FontFileType.Normal, files.regular },
				{ FontFileType.Medium, files._500 },
				{ FontFileType.SemiBold, files._600 },
				{ FontFileType.Bold, files._700 },
				{ FontFileType.ExtraBold, files._800 },
				{ FontFileType.Black, files._900 },
				{ FontFileType.Italic, files.italic },
				{ FontFileType.ThinItalic, files._100italic },
				{ FontFileType.ExtraLightItalic, files._200italic },
				{ FontFileType.LightItalic, files._300italic },
				{ FontFileType.MediumItalic, files._500italic },
				{ FontFileType.SemiBoldItalic, files._600italic },
				{ FontFileType.BoldItalic, files._700italic },
				{ FontFileType.ExtraBoldItalic, files._800italic },
				{ FontFileType.BlackItalic, files._900italic }
			};

			// Filter and return a list of available fonts
			return availableFonts.Where(pair => !string.IsNullOrEmpty(pair.Value))
			.Select(pair => new FontFileModel
			{
				FontFamily = model.family,
				Type = pair.Key,
				Url = pair.Value
			}).ToList();
		}

		/// <summary>
		/// Downloads one style into the app cache directory for preview. The file is named family
		/// plus FontFileType name plus .ttf, so "Roboto" with Bold gives "RobotoBold.ttf". A file
		/// already there is returned without a network call, and any failure shows the exception
		/// message as a toast and returns null.
		/// </summary>
		public static async Task<string> PreviewFontAsync(GoogleFontModel fontModel, FontFileModel fileModel)
		{
			try
			{
				// The saving overload of DownloadFontAsync builds the name the same way, so a
				// previewed file and its saved copy share one name in two directories.
				var fontName = fontModel.family + fileModel.Type.ToString() + ".ttf";
				// FileSystem.CacheDirectory may be cleared by the operating system, in which case
				// a cached preview is simply downloaded again on the next call.
				var fontPath = Path.Combine(FileSystem.CacheDirectory, fontName);

				// Check if the font is already downloaded
				if (File.Exists(fontPath))
				{
					return fontPath; // Use the cached font path
				}

				// The whole font is held in memory as a byte array and written in a single call.
				var fontBytes = await HttpClientService.GetByteArray(fileModel.Url);
				await File.WriteAllBytesAsync(fontPath, fontBytes);
				return fontPath;
			}
			catch (Exception ex)
			{
				// Unlike GetFontsAsync, failures here show the exception's own message rather than
				// a fixed text.
				BasePage.ShowMessage(ex.Message, CommunityToolkit.Maui.Core.ToastDuration.Short);
				return null;
			}
		}

		/// <summary>
		/// Saves a font given by a fixed name and address into FontsPath, records it in the
		/// database and returns the file path. Initialize and the migration rely on its null result
		/// for failures rather than on exceptions.
		/// </summary>
		public static async Task<string> DownloadFontAsync(FontTransiction fontTransaction)
		{
			// Every failure, whether from the network call, the file write or the insert, ends in
			// the catch and a null result.
			try
			{
				// FontName is used as given, spaces included, so it must be a valid file name; it
				// becomes both the file name and the FontName stored in the row.
				var fontPath = Path.Combine(FontsPath, fontTransaction.FontName);
				//Check if the font is already downloaded
				if (File.Exists(fontPath))
				{
					// The existence check comes before the download and the insert, so calling
					// this again for a font already on disk costs no network traffic and adds no
					// second row; in the migration, many labels sharing one alias download it only
					// once.
					return fontPath; // Use the cached font path
				}

				var fontBytes = await HttpClientService.GetByteArray(fontTransaction.FontUrl);
				await File.WriteAllBytesAsync(fontPath, fontBytes);
				// The row is written only after the file is on disk, so a failed download or write
				// leaves no row behind.
				await SqliteService.InsertAsync(new FontSavedModel(fontPath, fontTransaction.FontName));
				return fontPath;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Makes a saved copy of a style fetched earlier, taking the source from fileModel.FontPath
		/// and copying it into FontsPath under family plus FontFileType name plus .ttf. Unlike the
		/// other overload it has no catch, so a missing source file makes File.Copy throw to the
		/// caller, after the database step below has already run.
		/// </summary>
		public static async Task<FontSavedModel> DownloadFontAsync(GoogleFontModel fontModel, FontFileModel fileModel)
		{
			string cachePath = fileModel.FontPath;
			string fontName = fontModel.family + fileModel.Type.ToString() + ".ttf";
			string fontPath = Path.Combine(FontsPath, fontName);

			var newFontModel = new FontSavedModel(fontPath, fontName);
			// Duplicate saves are detected by FontName alone, so saving the same family and style
			// twice keeps one row; the returned model is the new instance built above, not the row
			// already stored.
			if(await SqliteService.GetFirstOrDefaultAsync<FontSavedModel>(x => x.FontName.Equals(fontName)) == null)
			{
				await SqliteService.InsertAsync(newFontModel);
			}
			// File.Copy without overwrite throws if the target exists, so this check lets a
			// repeated save succeed and keeps the existing file as it is.
			if (!File.Exists(fontPath))
			{
				File.Copy(cachePath, fontPath);
			}
			return newFontModel;
		}

		/// <summary>
		/// Removes only the database row; the font file in FontsPath stays on disk.
		/// </summary>
		public static async Task DeleteSavedFont(FontSavedModel font)
		{
			await SqliteService.DeleteAsync(font);
		}
		#endregion

		/// <summary>
		/// Get current font stream
		/// </summary>
		public static Stream GetFontStream(string fontFamily)
		{
			// The argument is treated as a file path, which is what label and cell FontFamily
			// values hold after the migration; anything that is not an existing file, including
			// null or an old alias name, falls back to the embedded font. Null is returned only if
			// opening throws, and the caller owns the returned stream and has to dispose it.
			try
			{
				if (File.Exists(fontFamily))
				{
					return File.OpenRead(fontFamily);
				}
				else
					return GetSafeStream();
			}
			catch
			{
				return null;
			}
		}

		public static Stream GetSafeStream()
		{
			// The resource is looked up in the assembly that contains CreationPage;
			// GetManifestResourceStream returns null when no embedded resource has exactly this
			// namespace.folder.file name.
			var assembly = typeof(CreationPage).GetTypeInfo().Assembly;
			return assembly.GetManifestResourceStream("PdfCreator.Resources.Pdf.NotoSans-Regular.ttf");
		}

		/// <summary>
		/// Migrates stored label and cell fonts from old alias names to downloaded files in
		/// FontsPath. It runs until the preference "is_fontfamily_updated" is stored, backs up the
		/// database before changing anything and restores that backup if an exception escapes the
		/// per-item handling.
		/// </summary>
		public static async Task UpdateFontFamiliesInDatabaseAsync()
		{
			// Already migrated earlier: the in-memory flag is set to match and no work is done.
			if (Preferences.Get("is_fontfamily_updated", false))
			{
				IsFontsUpdated = true;
				return; // Skip updating, already done
			}

			try
			{
				// Returning while offline leaves both flags untouched, so a later call tries
				// again.
				if (Connectivity.NetworkAccess != NetworkAccess.Internet)
				{
					return; // No internet access, skip update
				}

				// Both lists read below come from the database, so its creation has to finish
				// first; the connectivity check is then repeated because this wait can take time.
				if (!App.CreateDatabaseTask.IsCompleted)
					await App.CreateDatabaseTask;

				// Check connectivity again before creating a backup
				if (Connectivity.NetworkAccess != NetworkAccess.Internet)
				{
					return; // No internet access, skip update
				}

				// A failed backup stops the run before any row is changed, so every change below
				// has a backup to fall back on.
				if (!SqliteService.BackupDatabase())
				{
					return;
				}

				// Keys are the old alias strings that may appear in FontFamily; values give the
				// new file name and its download address. File names follow the family plus
				// FontFileType name plus .ttf scheme, so "RobotoRegular" becomes
				// "RobotoNormal.ttf", the same name that saving the Roboto family's Normal style
				// through the other DownloadFontAsync overload uses, and that overload then finds
				// the row and the file already present.
				var oldFontMapping = new Dictionary<string, FontTransiction>
				{
					{ "OpenSansRegular", new FontTransiction("Open SansNormal.ttf", "https://fonts.gstatic.com/s/opensans/v40/memSYaGs126MiZpBA-UvWbX2vVnXBbObj2OVZyOOSr4dVJWUgsjZ0C4nY1M2xLER.ttf") },
					{ "OpenSansSemibold", new FontTransiction("Open SansSemiBold.ttf", "https://fonts.gstatic.com/s/opensans/v40/memSYaGs126MiZpBA-UvWbX2vVnXBbObj2OVZyOOSr4dVJWUgsgH1y4nY1M2xLER.ttf") },
					{ "NotoSansThin", new FontTransiction("Noto SansThin.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyD9At9d41P6zHtY.ttf") },
					{ "NotoSansLight", new FontTransiction("Noto SansLight.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyCjA99d41P6zHtY.ttf") },
					{ "NotoSansRegular", new FontTransiction("Noto SansNormal.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyD9A99d41P6zHtY.ttf") },
					{ "NotoSansMedium", new FontTransiction("Noto SansMedium.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyDPA99d41P6zHtY.ttf") },
					{ "NotoSansBold", new FontTransiction("Noto SansBold.ttf", "https://fonts.gstatic.com/s/notosans/v38/o-0mIpQlx3QUlC5A4PNB6Ryti20_6n1iPHjcz6L1SoM-jCpoiyAaBN9d41P6zHtY.ttf") },
					{ "UbuntuSansMonoRegular", new FontTransiction("Ubuntu Sans MonoNormal.ttf", "https://fonts.gstatic.com/s/ubuntusansmono/v1/jVyc7mzgBHrR5yE7ZyRg0QRJMKI4zAbgjc1t-pKe27Ev_kYRiqcZu3n0.ttf") },
					{ "UbuntuSansMonoMedium", new FontTransiction("Ubuntu Sans MonoMedium.ttf", "https://fonts.gstatic.com/s/ubuntusansmono/v1/jVyc7mzgBHrR5yE7ZyRg0QRJMKI4zAbgjc1t-pKe27Ed_kYRiqcZu3n0.ttf") },
					{ "UbuntuSansMonoBold", new FontTransiction("Ubuntu Sans MonoBold.ttf", "https://fonts.gstatic.com/s/ubuntusansmono/v1/jVyc7mzgBHrR5yE7ZyRg0QRJMKI4zAbgjc1t-pKe27HI-UYRiqcZu3n0.ttf") },
					{ "InconsolataLight", new FontTransiction("InconsolataLight.ttf", "https://fonts.gstatic.com/s/inconsolata/v32/QldgNThLqRwH-OJ1UHjlKENVzkWGVkL3GZQmAwLYxYWI2qfdm7Lpp9s8aRr8lleY2co.ttf") },
					{ "InconsolataRegular", new FontTransiction("InconsolataNormal.ttf", "https://fonts.gstatic.com/s/inconsolata/v32/QldgNThLqRwH-OJ1UHjlKENVzkWGVkL3GZQmAwLYxYWI2qfdm7Lpp4U8aRr8lleY2co.ttf") },
					{ "InconsolataMedium", new FontTransiction("InconsolataMedium.ttf", "https://fonts.gstatic.com/s/inconsolata/v32/QldgNThLqRwH-OJ1UHjlKENVzkWGVkL3GZQmAwLYxYWI2qfdm7Lpp7c8aRr8lleY2co.ttf") },
					{ "InconsolataBold", new FontTransiction("InconsolataBold.ttf", "https://fonts.gstatic.com/s/inconsolata/v32/QldgNThLqRwH-OJ1UHjlKENVzkWGVkL3GZQmAwLYxYWI2qfdm7Lpp2I7aRr8lleY2co.ttf") },
					{ "JosefinSansThin", new FontTransiction("Josefin SansThin.ttf", "https://fonts.gstatic.com/s/josefinsans/v32/Qw3PZQNVED7rKGKxtqIqX5E-AVSJrOCfjY46_DjRXMFrLgTsQV0.ttf") },
					{ "JosefinSansLight", new FontTransiction("Josefin SansLight.ttf", "https://fonts.gstatic.com/s/josefinsans/v32/Qw3PZQNVED7rKGKxtqIqX5E-AVSJrOCfjY46_GbQXMFrLgTsQV0.ttf") },
					{ "JosefinSansRegular", new FontTransiction("Josefin SansNormal.ttf", "https://fonts.gstatic.com/s/josefinsans/v32/Qw3PZQNVED7rKGKxtqIqX5E-AVSJrOCfjY46_DjQXMFrLgTsQV0.ttf") },
					{ "JosefinSansMedium", new FontTransiction("Josefin SansMedium.ttf", "https://fonts.gstatic.com/s/josefinsans/v32/Qw3PZQNVED7rKGKxtqIqX5E-AVSJrOCfjY46_ArQXMFrLgTsQV0.ttf") },
					{ "JosefinSansBold", new FontTransiction("Josefin SansBold.ttf", "https://fonts.gstatic.com/s/josefinsans/v32/Qw3PZQNVED7rKGKxtqIqX5E-AVSJrOCfjY46_N_XXMFrLgTsQV0.ttf") },
					{ "PlaywriteHUThin", new FontTransiction("Playwrite HUThin.ttf", "https://fonts.gstatic.com/s/playwritehu/v1/A2BIn59A0g0xA3zDhFw-0vfPWJtlaFKmrETx1PL7TO2dH3B2Xx4.ttf") },
					{ "PlaywriteHULight", new FontTransiction("Playwrite HULight.ttf", "https://fonts.gstatic.com/s/playwritehu/v1/A2BIn59A0g0xA3zDhFw-0vfPWJtlaFKmrETx1Kz6TO2dH3B2Xx4.ttf") },
					{ "PlaywriteHURegular", new FontTransiction("Playwrite HUNormal.ttf", "https://fonts.gstatic.com/s/playwritehu/v1/A2BIn59A0g0xA3zDhFw-0vfPWJtlaFKmrETx1PL6TO2dH3B2Xx4.ttf") },
					{ "RalewayThin", new FontTransiction("RalewayThin.ttf", "https://fonts.gstatic.com/s/raleway/v34/1Ptxg8zYS_SKggPN4iEgvnHyvveLxVvao4CPNLA3JC9c.ttf") },
					{ "RalewayLight", new FontTransiction("RalewayLight.ttf", "https://fonts.gstatic.com/s/raleway/v34/1Ptxg8zYS_SKggPN4iEgvnHyvveLxVuEooCPNLA3JC9c.ttf") },
					{ "RalewayMedium", new FontTransiction("RalewayMedium.ttf", "https://fonts.gstatic.com/s/raleway/v34/1Ptxg8zYS_SKggPN4iEgvnHyvveLxVvoooCPNLA3JC9c.ttf") },
					{ "RalewayRegular", new FontTransiction("RalewayNormal.ttf", "https://fonts.gstatic.com/s/raleway/v34/1Ptxg8zYS_SKggPN4iEgvnHyvveLxVvaooCPNLA3JC9c.ttf") },
					{ "RalewayBold", new FontTransiction("RalewayBold.ttf", "https://fonts.gstatic.com/s/raleway/v34/1Ptxg8zYS_SKggPN4iEgvnHyvveLxVs9pYCPNLA3JC9c.ttf") },
					{ "RobotoThin", new FontTransiction("RobotoThin.ttf", "https://fonts.gstatic.com/s/roboto/v47/KFOMCnqEu92Fr1ME7kSn66aGLdTylUAMQXC89YmC2DPNWubEbGmTggvWl0Qn.ttf") },
					{ "RobotoLight", new FontTransiction("RobotoLight.ttf", "https://fonts.gstatic.com/s/roboto/v47/KFOMCnqEu92Fr1ME7kSn66aGLdTylUAMQXC89YmC2DPNWuaabWmTggvWl0Qn.ttf") },
					{ "RobotoMedium", new FontTransiction("RobotoMedium.ttf", "https://fonts.gstatic.com/s/roboto/v47/KFOMCnqEu92Fr1ME7kSn66aGLdTylUAMQXC89YmC2DPNWub2bWmTggvWl0Qn.ttf") },
					{ "RobotoRegular", new FontTransiction("RobotoNormal.ttf", "https://fonts.gstatic.com/s/roboto/v47/KFOMCnqEu92Fr1ME7kSn66aGLdTylUAMQXC89YmC2DPNWubEbWmTggvWl0Qn.ttf") },
					{ "RobotoBold", new FontTransiction("RobotoBold.ttf", "https://fonts.gstatic.com/s/roboto/v47/KFOMCnqEu92Fr1ME7kSn66aGLdTylUAMQXC89YmC2DPNWuYjammTggvWl0Qn.ttf") },
					{ "PlayfairDisplayMedium", new FontTransiction("Playfair DisplayMedium.ttf", "https://fonts.gstatic.com/s/playfairdisplay/v37/nuFvD-vYSZviVYUb_rj3ij__anPXJzDwcbmjWBN2PKd3vUDQZNLo_U2r.ttf") },
					{ "PlayfairDisplayRegular", new FontTransiction("Playfair DisplayNormal.ttf", "https://fonts.gstatic.com/s/playfairdisplay/v37/nuFvD-vYSZviVYUb_rj3ij__anPXJzDwcbmjWBN2PKdFvUDQZNLo_U2r.ttf") },
					{ "PlayfairDisplayBold", new FontTransiction("Playfair DisplayBold.ttf", "https://fonts.gstatic.com/s/playfairdisplay/v37/nuFvD-vYSZviVYUb_rj3ij__anPXJzDwcbmjWBN2PKeiukDQZNLo_U2r.ttf") },
					{ "EduAUVICWANTHandMedium", new FontTransiction("Edu AU VIC WA NT HandMedium.ttf", "https://fonts.gstatic.com/s/eduauvicwanthand/v1/C8cO4dY1tX2x0uuiUHFS4y7ERV-jfqJ6x063HfvcsxiYKifhtBB1lKtFbYfTEUU.ttf") },
					{ "EduAUVICWANTHandRegular", new FontTransiction("Edu AU VIC WA NT HandNormal.ttf", "https://fonts.gstatic.com/s/eduauvicwanthand/v1/C8cO4dY1tX2x0uuiUHFS4y7ERV-jfqJ6x063HfvcsxiYKifhtCJ1lKtFbYfTEUU.ttf") },
					{ "EduAUVICWANTHandBold", new FontTransiction("Edu AU VIC WA NT HandBold.ttf", "https://fonts.gstatic.com/s/eduauvicwanthand/v1/C8cO4dY1tX2x0uuiUHFS4y7ERV-jfqJ6x063HfvcsxiYKifhtMVylKtFbYfTEUU.ttf") },
					{ "LatoThin", new FontTransiction("LatoThin.ttf", "https://fonts.gstatic.com/s/lato/v24/S6u8w4BMUTPHh30wWyWrFCbw7A.ttf") },
					{ "LatoLight", new FontTransiction("LatoLight.ttf", "https://fonts.gstatic.com/s/lato/v24/S6u9w4BMUTPHh7USew-FGC_p9dw.ttf") },
					{ "LatoRegular", new FontTransiction("LatoNormal.ttf", "https://fonts.gstatic.com/s/lato/v24/S6uyw4BMUTPHvxk6XweuBCY.ttf") },
					{ "LatoBold", new FontTransiction("LatoBold.ttf", "https://fonts.gstatic.com/s/lato/v24/S6u9w4BMUTPHh6UVew-FGC_p9dw.ttf") },
					{ "MerriweatherLight", new FontTransiction("MerriweatherLight.ttf", "https://fonts.gstatic.com/s/merriweather/v30/u-4n0qyriQwlOrhSvowK_l521wRpX837pvjxPA.ttf") },
					{ "MerriweatherRegular", new FontTransiction("MerriweatherNormal.ttf", "https://fonts.gstatic.com/s/merriweather/v30/u-440qyriQwlOrhSvowK_l5OeyxNV-bnrw.ttf") },
					{ "MerriweatherBold", new FontTransiction("MerriweatherBold.ttf", "https://fonts.gstatic.com/s/merriweather/v30/u-4n0qyriQwlOrhSvowK_l52xwNpX837pvjxPA.ttf") },
					{ "MontserratThin", new FontTransiction("MontserratThin.ttf", "https://fonts.gstatic.com/s/montserrat/v29/JTUHjIg1_i6t8kCHKm4532VJOt5-QNFgpCtr6Uw-Y3tcoqK5.ttf") },
					{ "MontserratLight", new FontTransiction("MontserratLight.ttf", "https://fonts.gstatic.com/s/montserrat/v29/JTUHjIg1_i6t8kCHKm4532VJOt5-QNFgpCs16Ew-Y3tcoqK5.ttf") },
					{ "MontserratRegular", new FontTransiction("MontserratNormal.ttf", "https://fonts.gstatic.com/s/montserrat/v29/JTUHjIg1_i6t8kCHKm4532VJOt5-QNFgpCtr6Ew-Y3tcoqK5.ttf") },
					{ "MontserratMedium", new FontTransiction("MontserratMedium.ttf", "https://fonts.gstatic.com/s/montserrat/v29/JTUHjIg1_i6t8kCHKm4532VJOt5-QNFgpCtZ6Ew-Y3tcoqK5.ttf") },
					{ "MontserratBold", new FontTransiction("MontserratBold.ttf", "https://fonts.gstatic.com/s/montserrat/v29/JTUHjIg1_i6t8kCHKm4532VJOt5-QNFgpCuM70w-Y3tcoqK5.ttf") },
					{ "PTSansRegular", new FontTransiction("PT SansNormal.ttf", "https://fonts.gstatic.com/s/ptsans/v17/jizaRExUiTo99u79P0WOxOGMMDQ.ttf") },
					{ "PTSansBold", new FontTransiction("PT SansBold.ttf", "https://fonts.gstatic.com/s/ptsans/v17/jizfRExUiTo99u79B_mh4OmnLD0Z4zM.ttf") },
					{ "KalniaGlazeThin", new FontTransiction("Kalnia GlazeThin.ttf", "https://fonts.gstatic.com/s/kalniaglaze/v1/wlpQgwHCBUNjrGrfu-hwowN1YyC-42Lu26VHf2LtOkAod0wTxm2tFYdL63nZKfhpVTvN.ttf") },
					{ "KalniaGlazeLight", new FontTransiction("Kalnia GlazeLight.ttf", "https://fonts.gstatic.com/s/kalniaglaze/v1/wlpQgwHCBUNjrGrfu-hwowN1YyC-42Lu26VHf2LtOkAod0wTxm2tFYcV6nnZKfhpVTvN.ttf") },
					{ "KalniaGlazeRegular", new FontTransiction("Kalnia GlazeNormal.ttf", "https://fonts.gstatic.com/s/kalniaglaze/v1/wlpQgwHCBUNjrGrfu-hwowN1YyC-42Lu26VHf2LtOkAod0wTxm2tFYdL6nnZKfhpVTvN.ttf") },
					{ "KalniaGlazeMedium", new FontTransiction("Kalnia GlazeMedium.ttf", "https://fonts.gstatic.com/s/kalniaglaze/v1/wlpQgwHCBUNjrGrfu-hwowN1YyC-42Lu26VHf2LtOkAod0wTxm2tFYd56nnZKfhpVTvN.ttf") },
					{ "KalniaGlazeBold", new FontTransiction("Kalnia GlazeBold.ttf", "https://fonts.gstatic.com/s/kalniaglaze/v1/wlpQgwHCBUNjrGrfu-hwowN1YyC-42Lu26VHf2LtOkAod0wTxm2tFYes7XnZKfhpVTvN.ttf") },
					{ "PoppinsThin", new FontTransiction("PoppinsThin.ttf", "https://fonts.gstatic.com/s/poppins/v22/pxiGyp8kv8JHgFVrLPTed3FBGPaTSQ.ttf") },
					{ "PoppinsLight", new FontTransiction("PoppinsLight.ttf", "https://fonts.gstatic.com/s/poppins/v22/pxiByp8kv8JHgFVrLDz8V1tvFP-KUEg.ttf") },
					{ "PoppinsRegular", new FontTransiction("PoppinsNormal.ttf", "https://fonts.gstatic.com/s/poppins/v22/pxiEyp8kv8JHgFVrFJDUc1NECPY.ttf") },
					{ "PoppinsMedium", new FontTransiction("PoppinsMedium.ttf", "https://fonts.gstatic.com/s/poppins/v22/pxiByp8kv8JHgFVrLGT9V1tvFP-KUEg.ttf") },
					{ "PoppinsBold", new FontTransiction("PoppinsBold.ttf", "https://fonts.gstatic.com/s/poppins/v22/pxiByp8kv8JHgFVrLCz7V1tvFP-KUEg.ttf") },
					{ "SourceSans3Light", new FontTransiction("Source Sans 3Light.ttf", "https://fonts.gstatic.com/s/sourcesans3/v15/nwpBtKy2OAdR1K-IwhWudF-R9QMylBJAV3Bo8Kzm61EN_io6npfB.ttf") },
					{ "SourceSans3Regular", new FontTransiction("Source Sans 3Normal.ttf", "https://fonts.gstatic.com/s/sourcesans3/v15/nwpBtKy2OAdR1K-IwhWudF-R9QMylBJAV3Bo8Ky461EN_io6npfB.ttf") },
					{ "SourceSans3Medium", new FontTransiction("Source Sans 3Medium.ttf", "https://fonts.gstatic.com/s/sourcesans3/v15/nwpBtKy2OAdR1K-IwhWudF-R9QMylBJAV3Bo8KyK61EN_io6npfB.ttf") },
					{ "SourceSans3Bold", new FontTransiction("Source Sans 3Bold.ttf", "https://fonts.gstatic.com/s/sourcesans3/v15/nwpBtKy2OAdR1K-IwhWudF-R9QMylBJAV3Bo8Kxf7FEN_io6npfB.ttf") },
					{ "NotoArabicThin", new FontTransiction("Noto Sans ArabicThin.ttf", "https://fonts.gstatic.com/s/notosansarabic/v28/nwpxtLGrOAZMl5nJ_wfgRg3DrWFZWsnVBJ_sS6tlqHHFlhQ5l3sQWIHPqzCfyG2vu3CBFQLaig.ttf") },
					{ "NotoArabicLight", new FontTransiction("Noto Sans ArabicLight.ttf", "https://fonts.gstatic.com/s/notosansarabic/v28/nwpxtLGrOAZMl5nJ_wfgRg3DrWFZWsnVBJ_sS6tlqHHFlhQ5l3sQWIHPqzCflmyvu3CBFQLaig.ttf") },
					{ "NotoArabicRegular", new FontTransiction("Noto Sans ArabicNormal.ttf", "https://fonts.gstatic.com/s/notosansarabic/v28/nwpxtLGrOAZMl5nJ_wfgRg3DrWFZWsnVBJ_sS6tlqHHFlhQ5l3sQWIHPqzCfyGyvu3CBFQLaig.ttf") },
					{ "NotoArabicMedium", new FontTransiction("Noto Sans ArabicMedium.ttf", "https://fonts.gstatic.com/s/notosansarabic/v28/nwpxtLGrOAZMl5nJ_wfgRg3DrWFZWsnVBJ_sS6tlqHHFlhQ5l3sQWIHPqzCf-myvu3CBFQLaig.ttf") },
					{ "NotoArabicBold", new FontTransiction("Noto Sans ArabicBold.ttf", "https://fonts.gstatic.com/s/notosansarabic/v28/nwpxtLGrOAZMl5nJ_wfgRg3DrWFZWsnVBJ_sS6tlqHHFlhQ5l3sQWIHPqzCfL2uvu3CBFQLaig.ttf") },
					{ "NotoArabicBlack", new FontTransiction("Noto Sans ArabicBlack.ttf", "https://fonts.gstatic.com/s/notosansarabic/v28/nwpxtLGrOAZMl5nJ_wfgRg3DrWFZWsnVBJ_sS6tlqHHFlhQ5l3sQWIHPqzCfYWuvu3CBFQLaig.ttf") },
					{ "CairoPlayLight", new FontTransiction("Cairo PlayLight.ttf", "https://fonts.gstatic.com/s/cairoplay/v7/wXKEE3QSpo4vpRz_mz6FP-8iaauCLt_Hjopv3miu5IvcJo49mOo1zHYq9yXa8GvzaA.ttf") },
					{ "CairoPlayRegular", new FontTransiction("Cairo PlayNormal.ttf", "https://fonts.gstatic.com/s/cairoplay/v7/wXKEE3QSpo4vpRz_mz6FP-8iaauCLt_Hjopv3miu5IvcJo49mOo1knYq9yXa8GvzaA.ttf") },
					{ "CairoPlayMedium", new FontTransiction("Cairo PlayMedium.ttf", "https://fonts.gstatic.com/s/cairoplay/v7/wXKEE3QSpo4vpRz_mz6FP-8iaauCLt_Hjopv3miu5IvcJo49mOo1oHYq9yXa8GvzaA.ttf") },
					{ "CairoPlayBold", new FontTransiction("Cairo PlayBold.ttf", "https://fonts.gstatic.com/s/cairoplay/v7/wXKEE3QSpo4vpRz_mz6FP-8iaauCLt_Hjopv3miu5IvcJo49mOo1dXEq9yXa8GvzaA.ttf") },
					{ "CairoPlayBlack", new FontTransiction("Cairo PlayBlack.ttf", "https://fonts.gstatic.com/s/cairoplay/v7/wXKEE3QSpo4vpRz_mz6FP-8iaauCLt_Hjopv3miu5IvcJo49mOo1O3Eq9yXa8GvzaA.ttf") },
					{ "NotoDevanagariThin", new FontTransiction("Noto Sans DevanagariThin.ttf", "https://fonts.gstatic.com/s/notosansdevanagari/v26/TuGoUUFzXI5FBtUq5a8bjKYTZjtRU6Sgv3NaV_SNmI0b8QQCQmHn6B2OHjbL_08AlXQky-AzoFoW4Ow.ttf") },
					{ "NotoDevanagariLight", new FontTransiction("Noto Sans DevanagariLight.ttf", "https://fonts.gstatic.com/s/notosansdevanagari/v26/TuGoUUFzXI5FBtUq5a8bjKYTZjtRU6Sgv3NaV_SNmI0b8QQCQmHn6B2OHjbL_08AlSoly-AzoFoW4Ow.ttf") },
					{ "NotoDevanagariRegular", new FontTransiction("Noto Sans DevanagariNormal.ttf", "https://fonts.gstatic.com/s/notosansdevanagari/v26/TuGoUUFzXI5FBtUq5a8bjKYTZjtRU6Sgv3NaV_SNmI0b8QQCQmHn6B2OHjbL_08AlXQly-AzoFoW4Ow.ttf") },
					{ "NotoDevanagariMedium", new FontTransiction("Noto Sans DevanagariMedium.ttf", "https://fonts.gstatic.com/s/notosansdevanagari/v26/TuGoUUFzXI5FBtUq5a8bjKYTZjtRU6Sgv3NaV_SNmI0b8QQCQmHn6B2OHjbL_08AlUYly-AzoFoW4Ow.ttf") },
					{ "NotoDevanagariBold", new FontTransiction("Noto Sans DevanagariBold.ttf", "https://fonts.gstatic.com/s/notosansdevanagari/v26/TuGoUUFzXI5FBtUq5a8bjKYTZjtRU6Sgv3NaV_SNmI0b8QQCQmHn6B2OHjbL_08AlZMiy-AzoFoW4Ow.ttf") },
					{ "NotoSansBengaliThin", new FontTransiction("Noto Sans BengaliThin.ttf", "https://fonts.gstatic.com/s/notosansbengali/v26/Cn-SJsCGWQxOjaGwMQ6fIiMywrNJIky6nvd8BjzVMvJx2mcSPVFpVEqE-6KmsolKudCk8izI0lc.ttf") },
					{ "NotoSansBengaliLight", new FontTransiction("Noto Sans BengaliLight.ttf", "https://fonts.gstatic.com/s/notosansbengali/v26/Cn-SJsCGWQxOjaGwMQ6fIiMywrNJIky6nvd8BjzVMvJx2mcSPVFpVEqE-6KmstdLudCk8izI0lc.ttf") },
					{ "NotoSansBengaliRegular", new FontTransiction("Noto Sans BengaliNormal.ttf", "https://fonts.gstatic.com/s/notosansbengali/v26/Cn-SJsCGWQxOjaGwMQ6fIiMywrNJIky6nvd8BjzVMvJx2mcSPVFpVEqE-6KmsolLudCk8izI0lc.ttf") },
					{ "NotoSansBengaliMedium", new FontTransiction("Noto Sans BengaliMedium.ttf", "https://fonts.gstatic.com/s/notosansbengali/v26/Cn-SJsCGWQxOjaGwMQ6fIiMywrNJIky6nvd8BjzVMvJx2mcSPVFpVEqE-6KmsrtLudCk8izI0lc.ttf") },
					{ "NotoSansBengaliBold", new FontTransiction("Noto Sans BengaliBold.ttf", "https://fonts.gstatic.com/s/notosansbengali/v26/Cn-SJsCGWQxOjaGwMQ6fIiMywrNJIky6nvd8BjzVMvJx2mcSPVFpVEqE-6Kmsm5MudCk8izI0lc.ttf") },
					{ "NotoSansGujaratiThin", new FontTransiction("Noto Sans GujaratiThin.ttf", "https://fonts.gstatic.com/s/notosansgujarati/v25/wlpWgx_HC1ti5ViekvcxnhMlCVo3f5pv17ivlzsUB14gg1TMR2Gw4VceEl7MA_ypFgPM_OdiEH0s.ttf") },
					{ "NotoSansGujaratiLight", new FontTransiction("Noto Sans GujaratiLight.ttf", "https://fonts.gstatic.com/s/notosansgujarati/v25/wlpWgx_HC1ti5ViekvcxnhMlCVo3f5pv17ivlzsUB14gg1TMR2Gw4VceEl7MA_z3FwPM_OdiEH0s.ttf") },
					{ "NotoSansGujaratiRegular", new FontTransiction("Noto Sans GujaratiNormal.ttf", "https://fonts.gstatic.com/s/notosansgujarati/v25/wlpWgx_HC1ti5ViekvcxnhMlCVo3f5pv17ivlzsUB14gg1TMR2Gw4VceEl7MA_ypFwPM_OdiEH0s.ttf") },
					{ "NotoSansGujaratiMedium", new FontTransiction("Noto Sans GujaratiMedium.ttf", "https://fonts.gstatic.com/s/notosansgujarati/v25/wlpWgx_HC1ti5ViekvcxnhMlCVo3f5pv17ivlzsUB14gg1TMR2Gw4VceEl7MA_ybFwPM_OdiEH0s.ttf") },
					{ "NotoSansGujaratiBold", new FontTransiction("Noto Sans GujaratiBold.ttf", "https://fonts.gstatic.com/s/notosansgujarati/v25/wlpWgx_HC1ti5ViekvcxnhMlCVo3f5pv17ivlzsUB14gg1TMR2Gw4VceEl7MA_xOEAPM_OdiEH0s.ttf") },
					{ "NotoSansTamilThin", new FontTransiction("Noto Sans TamilThin.ttf", "https://fonts.gstatic.com/s/notosanstamil/v27/ieVc2YdFI3GCY6SyQy1KfStzYKZgzN1z4LKDbeZce-0429tBManUktuex7vGor0RqKDt_EvT.ttf") },
					{ "NotoSansTamilLight", new FontTransiction("Noto Sans TamilLight.ttf", "https://fonts.gstatic.com/s/notosanstamil/v27/ieVc2YdFI3GCY6SyQy1KfStzYKZgzN1z4LKDbeZce-0429tBManUktuex7uYo70RqKDt_EvT.ttf") },
					{ "NotoSansTamilRegular", new FontTransiction("Noto Sans TamilNormal.ttf", "https://fonts.gstatic.com/s/notosanstamil/v27/ieVc2YdFI3GCY6SyQy1KfStzYKZgzN1z4LKDbeZce-0429tBManUktuex7vGo70RqKDt_EvT.ttf") },
					{ "NotoSansTamilMedium", new FontTransiction("Noto Sans TamilMedium.ttf", "https://fonts.gstatic.com/s/notosanstamil/v27/ieVc2YdFI3GCY6SyQy1KfStzYKZgzN1z4LKDbeZce-0429tBManUktuex7v0o70RqKDt_EvT.ttf") },
					{ "NotoSansTamilBold", new FontTransiction("Noto Sans TamilBold.ttf", "https://fonts.gstatic.com/s/notosanstamil/v27/ieVc2YdFI3GCY6SyQy1KfStzYKZgzN1z4LKDbeZce-0429tBManUktuex7shpL0RqKDt_EvT.ttf") },
					{ "NotoSansTeluguThin", new FontTransiction("Noto Sans TeluguThin.ttf", "https://fonts.gstatic.com/s/notosanstelugu/v26/0FlxVOGZlE2Rrtr-HmgkMWJNjJ5_RyT8o8c7fHkeg-esVC5dzHkHIJQqrEntezfqQUbf-3v37w.ttf") },
					{ "NotoSansTeluguLight", new FontTransiction("Noto Sans TeluguLight.ttf", "https://fonts.gstatic.com/s/notosanstelugu/v26/0FlxVOGZlE2Rrtr-HmgkMWJNjJ5_RyT8o8c7fHkeg-esVC5dzHkHIJQqrEntJTbqQUbf-3v37w.ttf") },
					{ "NotoSansTeluguRegular", new FontTransiction("Noto Sans TeluguNormal.ttf", "https://fonts.gstatic.com/s/notosanstelugu/v26/0FlxVOGZlE2Rrtr-HmgkMWJNjJ5_RyT8o8c7fHkeg-esVC5dzHkHIJQqrEntezbqQUbf-3v37w.ttf") },
					{ "NotoSansTeluguMedium", new FontTransiction("Noto Sans TeluguMedium.ttf", "https://fonts.gstatic.com/s/notosanstelugu/v26/0FlxVOGZlE2Rrtr-HmgkMWJNjJ5_RyT8o8c7fHkeg-esVC5dzHkHIJQqrEntSTbqQUbf-3v37w.ttf") },
					{ "NotoSansTeluguBold", new FontTransiction("Noto Sans TeluguBold.ttf", "https://fonts.gstatic.com/s/notosanstelugu/v26/0FlxVOGZlE2Rrtr-HmgkMWJNjJ5_RyT8o8c7fHkeg-esVC5dzHkHIJQqrEntnDHqQUbf-3v37w.ttf") },
					{ "BalooDa2Regular", new FontTransiction("Baloo Da 2Normal.ttf", "https://fonts.gstatic.com/s/balooda2/v24/2-c39J9j0IaUMQZwAJyJaOX1UUnf3GLnYjALsTNe55aRa7UE.ttf") },
					{ "BalooDa2Medium", new FontTransiction("Baloo Da 2Medium.ttf", "https://fonts.gstatic.com/s/balooda2/v24/2-c39J9j0IaUMQZwAJyJaOX1UUnf3GLnYjA5sTNe55aRa7UE.ttf") },
					{ "BalooDa2Bold", new FontTransiction("Baloo Da 2Bold.ttf", "https://fonts.gstatic.com/s/balooda2/v24/2-c39J9j0IaUMQZwAJyJaOX1UUnf3GLnYjDstjNe55aRa7UE.ttf") },
					{ "BalooTammudu2Regular", new FontTransiction("Baloo Tammudu 2Normal.ttf", "https://fonts.gstatic.com/s/balootammudu2/v23/1Pt5g8TIS_SAmkLguUdFP8UaJcKkzlPmMT00GaE_Jf8e4c6PZSlGmAA.ttf") },
					{ "BalooTammudu2Medium", new FontTransiction("Baloo Tammudu 2Medium.ttf", "https://fonts.gstatic.com/s/balootammudu2/v23/1Pt5g8TIS_SAmkLguUdFP8UaJcKkzlPmMT00GaE_Jc0e4c6PZSlGmAA.ttf") },
					{ "BalooTammudu2Bold", new FontTransiction("Baloo Tammudu 2Bold.ttf", "https://fonts.gstatic.com/s/balootammudu2/v23/1Pt5g8TIS_SAmkLguUdFP8UaJcKkzlPmMT00GaE_JRgZ4c6PZSlGmAA.ttf") },
					{ "BalooBhai2Regular", new FontTransiction("Baloo Bhai 2Normal.ttf", "https://fonts.gstatic.com/s/baloobhai2/v28/sZlWdRSL-z1VEWZ4YNA7Y5ItevYWUOHDE8FvNighMXeCo-jsZzo.ttf") },
					{ "BalooBhai2Medium", new FontTransiction("Baloo Bhai 2Medium.ttf", "https://fonts.gstatic.com/s/baloobhai2/v28/sZlWdRSL-z1VEWZ4YNA7Y5ItevYWUOHDE8FvNhohMXeCo-jsZzo.ttf") },
					{ "BalooBhai2Bold", new FontTransiction("Baloo Bhai 2Bold.ttf", "https://fonts.gstatic.com/s/baloobhai2/v28/sZlWdRSL-z1VEWZ4YNA7Y5ItevYWUOHDE8FvNs8mMXeCo-jsZzo.ttf") },
					{ "BalooBhaijaan2Regular", new FontTransiction("Baloo Bhaijaan 2Normal.ttf", "https://fonts.gstatic.com/s/baloobhaijaan2/v19/zYXwKUwuEqdVGqM8tPDdAA_Y-_bMKo1EhQd2tWxo8TyRSqP4L4ppfcyC.ttf") },
					{ "BalooBhaijaan2Medium", new FontTransiction("Baloo Bhaijaan 2Medium.ttf", "https://fonts.gstatic.com/s/baloobhaijaan2/v19/zYXwKUwuEqdVGqM8tPDdAA_Y-_bMKo1EhQd2tWxo8TyjSqP4L4ppfcyC.ttf") },
					{ "BalooBhaijaan2Bold", new FontTransiction("Baloo Bhaijaan 2Bold.ttf", "https://fonts.gstatic.com/s/baloobhaijaan2/v19/zYXwKUwuEqdVGqM8tPDdAA_Y-_bMKo1EhQd2tWxo8Tx2TaP4L4ppfcyC.ttf") },
					{ "BalooBhaina2Regular", new FontTransiction("Baloo Bhaina 2Normal.ttf", "https://fonts.gstatic.com/s/baloobhaina2/v27/qWc-B6yyq4P9Adr3RtoX1q6ySgbwusXwJjkOS-XEssPvRfRLYWmZSA.ttf") },
					{ "BalooBhaina2Medium", new FontTransiction("Baloo Bhaina 2Medium.ttf", "https://fonts.gstatic.com/s/baloobhaina2/v27/qWc-B6yyq4P9Adr3RtoX1q6ySgbwusXwJjkOS-XEgMPvRfRLYWmZSA.ttf") },
					{ "BalooBhaina2Bold", new FontTransiction("Baloo Bhaina 2Bold.ttf", "https://fonts.gstatic.com/s/baloobhaina2/v27/qWc-B6yyq4P9Adr3RtoX1q6ySgbwusXwJjkOS-XEVcTvRfRLYWmZSA.ttf") },
					{ "BalooChettan2Regular", new FontTransiction("Baloo Chettan 2Normal.ttf", "https://fonts.gstatic.com/s/baloochettan2/v21/vm8hdRbmXEva26PK-NtuX4ynWEzF69-L4gqgkIL5CeKTO1oeH9xI2gc.ttf") },
					{ "BalooChettan2Medium", new FontTransiction("Baloo Chettan 2Medium.ttf", "https://fonts.gstatic.com/s/baloochettan2/v21/vm8hdRbmXEva26PK-NtuX4ynWEzF69-L4gqgkIL5CdCTO1oeH9xI2gc.ttf") },
					{ "BalooChettan2SemiBold", new FontTransiction("Baloo Chettan 2SemiBold.ttf", "https://fonts.gstatic.com/s/baloochettan2/v21/vm8hdRbmXEva26PK-NtuX4ynWEzF69-L4gqgkIL5CTyUO1oeH9xI2gc.ttf") },
					{ "BalooChettan2Bold", new FontTransiction("Baloo Chettan 2Bold.ttf", "https://fonts.gstatic.com/s/baloochettan2/v21/vm8hdRbmXEva26PK-NtuX4ynWEzF69-L4gqgkIL5CQWUO1oeH9xI2gc.ttf") },
					{ "BalooPaaji2Regular", new FontTransiction("Baloo Paaji 2Normal.ttf", "https://fonts.gstatic.com/s/baloopaaji2/v27/i7dfIFFzbz-QHZUdV9_UGWZuelmy79QJ1HOSY9AX74fybRUz1r5t.ttf") },
					{ "BalooPaaji2Medium", new FontTransiction("Baloo Paaji 2Medium.ttf", "https://fonts.gstatic.com/s/baloopaaji2/v27/i7dfIFFzbz-QHZUdV9_UGWZuelmy79QJ1HOSY9Al74fybRUz1r5t.ttf") },
					{ "BalooPaaji2Bold", new FontTransiction("Baloo Paaji 2Bold.ttf", "https://fonts.gstatic.com/s/baloopaaji2/v27/i7dfIFFzbz-QHZUdV9_UGWZuelmy79QJ1HOSY9Dw6IfybRUz1r5t.ttf") },
					{ "BalooTamma2Regular", new FontTransiction("Baloo Tamma 2Normal.ttf", "https://fonts.gstatic.com/s/balootamma2/v16/vEFE2_hCAgcR46PaajtrYlBbVUMUJgIC5LHTrMscPp-0IF71SGC5.ttf") },
					{ "BalooTamma2Medium", new FontTransiction("Baloo Tamma 2Medium.ttf", "https://fonts.gstatic.com/s/balootamma2/v16/vEFE2_hCAgcR46PaajtrYlBbVUMUJgIC5LHTrMsuPp-0IF71SGC5.ttf") },
					{ "BalooTamma2Bold", new FontTransiction("Baloo Tamma 2Bold.ttf", "https://fonts.gstatic.com/s/balootamma2/v16/vEFE2_hCAgcR46PaajtrYlBbVUMUJgIC5LHTrMv7OZ-0IF71SGC5.ttf") },
					{ "BalooThambi2Regular", new FontTransiction("Baloo Thambi 2Normal.ttf", "https://fonts.gstatic.com/s/baloothambi2/v17/cY9RfjeOW0NHpmOQXranrbDyu5JMJmNp-aDvUBbKzcIzaQRG_n4osQ.ttf") },
					{ "BalooThambi2Medium", new FontTransiction("Baloo Thambi 2Medium.ttf", "https://fonts.gstatic.com/s/baloothambi2/v17/cY9RfjeOW0NHpmOQXranrbDyu5JMJmNp-aDvUBbK_8IzaQRG_n4osQ.ttf") },
					{ "BalooThambi2Bold", new FontTransiction("Baloo Thambi 2Bold.ttf", "https://fonts.gstatic.com/s/baloothambi2/v17/cY9RfjeOW0NHpmOQXranrbDyu5JMJmNp-aDvUBbKKsUzaQRG_n4osQ.ttf") },
					{ "NotoSansBengaliBlack", new FontTransiction("Noto Sans BengaliBlack.ttf", "https://fonts.gstatic.com/s/notosansbengali/v26/Cn-SJsCGWQxOjaGwMQ6fIiMywrNJIky6nvd8BjzVMvJx2mcSPVFpVEqE-6KmsiBMudCk8izI0lc.ttf") },
					{ "NotoSansGurmukhiThin", new FontTransiction("Noto Sans GurmukhiThin.ttf", "https://fonts.gstatic.com/s/notosansgurmukhi/v26/w8g9H3EvQP81sInb43inmyN9zZ7hb7ATbSWo4q8dJ74a3cVrYFQ_bogT0-gPeG1Oe3bxZ_trdp7h.ttf") },
					{ "NotoSansGurmukhiLight", new FontTransiction("Noto Sans GurmukhiLight.ttf", "https://fonts.gstatic.com/s/notosansgurmukhi/v26/w8g9H3EvQP81sInb43inmyN9zZ7hb7ATbSWo4q8dJ74a3cVrYFQ_bogT0-gPeG0QenbxZ_trdp7h.ttf") },
					{ "NotoSansGurmukhiRegular", new FontTransiction("Noto Sans GurmukhiNormal.ttf", "https://fonts.gstatic.com/s/notosansgurmukhi/v26/w8g9H3EvQP81sInb43inmyN9zZ7hb7ATbSWo4q8dJ74a3cVrYFQ_bogT0-gPeG1OenbxZ_trdp7h.ttf") },
					{ "NotoSansGurmukhiMedium", new FontTransiction("Noto Sans GurmukhiMedium.ttf", "https://fonts.gstatic.com/s/notosansgurmukhi/v26/w8g9H3EvQP81sInb43inmyN9zZ7hb7ATbSWo4q8dJ74a3cVrYFQ_bogT0-gPeG18enbxZ_trdp7h.ttf") },
					{ "NotoSansGurmukhiBold", new FontTransiction("Noto Sans GurmukhiBold.ttf", "https://fonts.gstatic.com/s/notosansgurmukhi/v26/w8g9H3EvQP81sInb43inmyN9zZ7hb7ATbSWo4q8dJ74a3cVrYFQ_bogT0-gPeG2pfXbxZ_trdp7h.ttf") },
					{ "NotoSansGurmukhiBlack", new FontTransiction("Noto Sans GurmukhiBlack.ttf", "https://fonts.gstatic.com/s/notosansgurmukhi/v26/w8g9H3EvQP81sInb43inmyN9zZ7hb7ATbSWo4q8dJ74a3cVrYFQ_bogT0-gPeG3nfXbxZ_trdp7h.ttf") },
					{ "NotoSansKannadaThin", new FontTransiction("Noto Sans KannadaThin.ttf", "https://fonts.gstatic.com/s/notosanskannada/v27/8vIs7xs32H97qzQKnzfeXycxXZyUmySvZWItmf1fe6TVmgop9ndpS-BqHEyGrDvMzSIMLsPKrkY.ttf") },
					{ "NotoSansKannadaLight", new FontTransiction("Noto Sans KannadaLight.ttf", "https://fonts.gstatic.com/s/notosanskannada/v27/8vIs7xs32H97qzQKnzfeXycxXZyUmySvZWItmf1fe6TVmgop9ndpS-BqHEyGrGXNzSIMLsPKrkY.ttf") },
					{ "NotoSansKannadaRegular", new FontTransiction("Noto Sans KannadaNormal.ttf", "https://fonts.gstatic.com/s/notosanskannada/v27/8vIs7xs32H97qzQKnzfeXycxXZyUmySvZWItmf1fe6TVmgop9ndpS-BqHEyGrDvNzSIMLsPKrkY.ttf") },
					{ "NotoSansKannadaMedium", new FontTransiction("Noto Sans KannadaMedium.ttf", "https://fonts.gstatic.com/s/notosanskannada/v27/8vIs7xs32H97qzQKnzfeXycxXZyUmySvZWItmf1fe6TVmgop9ndpS-BqHEyGrAnNzSIMLsPKrkY.ttf") },
					{ "NotoSansKannadaBold", new FontTransiction("Noto Sans KannadaBold.ttf", "https://fonts.gstatic.com/s/notosanskannada/v27/8vIs7xs32H97qzQKnzfeXycxXZyUmySvZWItmf1fe6TVmgop9ndpS-BqHEyGrNzKzSIMLsPKrkY.ttf") },
					{ "NotoSansKannadaBlack", new FontTransiction("Noto Sans KannadaBlack.ttf", "https://fonts.gstatic.com/s/notosanskannada/v27/8vIs7xs32H97qzQKnzfeXycxXZyUmySvZWItmf1fe6TVmgop9ndpS-BqHEyGrJLKzSIMLsPKrkY.ttf") },
					{ "NotoSansMalayalamThin", new FontTransiction("Noto Sans MalayalamThin.ttf", "https://fonts.gstatic.com/s/notosansmalayalam/v26/sJoi3K5XjsSdcnzn071rL37lpAOsUThnDZIfPdbeSNzVakglNM-Qw8EaeB8Nss-_RuH9BFzEr6HxEA.ttf") },
					{ "NotoSansMalayalamLight", new FontTransiction("Noto Sans MalayalamLight.ttf", "https://fonts.gstatic.com/s/notosansmalayalam/v26/sJoi3K5XjsSdcnzn071rL37lpAOsUThnDZIfPdbeSNzVakglNM-Qw8EaeB8Nss-_GOD9BFzEr6HxEA.ttf") },
					{ "NotoSansMalayalamRegular", new FontTransiction("Noto Sans MalayalamNormal.ttf", "https://fonts.gstatic.com/s/notosansmalayalam/v26/sJoi3K5XjsSdcnzn071rL37lpAOsUThnDZIfPdbeSNzVakglNM-Qw8EaeB8Nss-_RuD9BFzEr6HxEA.ttf") },
					{ "NotoSansMalayalamMedium", new FontTransiction("Noto Sans MalayalamMedium.ttf", "https://fonts.gstatic.com/s/notosansmalayalam/v26/sJoi3K5XjsSdcnzn071rL37lpAOsUThnDZIfPdbeSNzVakglNM-Qw8EaeB8Nss-_dOD9BFzEr6HxEA.ttf") },
					{ "NotoSansMalayalamBold", new FontTransiction("Noto Sans MalayalamBold.ttf", "https://fonts.gstatic.com/s/notosansmalayalam/v26/sJoi3K5XjsSdcnzn071rL37lpAOsUThnDZIfPdbeSNzVakglNM-Qw8EaeB8Nss-_oef9BFzEr6HxEA.ttf") },
					{ "NotoSansMalayalamBlack", new FontTransiction("Noto Sans MalayalamBlack.ttf", "https://fonts.gstatic.com/s/notosansmalayalam/v26/sJoi3K5XjsSdcnzn071rL37lpAOsUThnDZIfPdbeSNzVakglNM-Qw8EaeB8Nss-_7-f9BFzEr6HxEA.ttf") },
					{ "NotoSansTamilBlack", new FontTransiction("Noto Sans TamilBlack.ttf", "https://fonts.gstatic.com/s/notosanstamil/v27/ieVc2YdFI3GCY6SyQy1KfStzYKZgzN1z4LKDbeZce-0429tBManUktuex7tvpL0RqKDt_EvT.ttf") },
					{ "AmiriQuranRegular", new FontTransiction("Amiri QuranNormal.ttf", "https://fonts.gstatic.com/s/amiriquran/v14/_Xmo-Hk0rD6DbUL4_vH8Zq5t7Cycsu-2.ttf") },
					{ "NotoSansTeluguBlack", new FontTransiction("Noto Sans TeluguBlack.ttf", "https://fonts.gstatic.com/s/notosanstelugu/v26/0FlxVOGZlE2Rrtr-HmgkMWJNjJ5_RyT8o8c7fHkeg-esVC5dzHkHIJQqrEnt0jHqQUbf-3v37w.ttf") },
					{ "ScheherazadeNewRegular", new FontTransiction("Scheherazade NewNormal.ttf", "https://fonts.gstatic.com/s/scheherazadenew/v17/4UaZrFhTvxVnHDvUkUiHg8jprP4DCwNsOl4p5Is.ttf") },
					{ "ScheherazadeNewMedium", new FontTransiction("Scheherazade NewMedium.ttf", "https://fonts.gstatic.com/s/scheherazadenew/v17/4UaerFhTvxVnHDvUkUiHg8jprP4DM_dFHlYC-IKnoSE.ttf") },
					{ "ScheherazadeNewSemiBold", new FontTransiction("Scheherazade NewSemiBold.ttf", "https://fonts.gstatic.com/s/scheherazadenew/v17/4UaerFhTvxVnHDvUkUiHg8jprP4DM9tCHlYC-IKnoSE.ttf") },
					{ "ScheherazadeNewBold", new FontTransiction("Scheherazade NewBold.ttf", "https://fonts.gstatic.com/s/scheherazadenew/v17/4UaerFhTvxVnHDvUkUiHg8jprP4DM79DHlYC-IKnoSE.ttf") }
				};

				// Both tables are read in full before any update, so the loops work on in-memory
				// copies and write each changed row back one at a time.
				var currentLabels = await SqliteService.GetListAsync<LabelModel>();
				var currentCells = await SqliteService.GetListAsync<CellModel>();
				// Starts true and turns false on the first failed download, whether for a label or
				// a cell.
				var allDownloaded = true;

				// Each label is handled on its own: an exception for one is swallowed and the loop
				// moves on to the next.
				foreach (var label in currentLabels)
				{
					try
					{
						// Labels whose FontFamily is not a key, such as a path written by an
						// earlier partial run, are left alone; a null FontFamily makes TryGetValue
						// throw, which the catch below absorbs.
						if (!oldFontMapping.TryGetValue(label.FontFamily, out var fontTransition))
							continue;

						// Several labels with the same alias share one file: the first call
						// downloads it and later calls return the existing path at once.
						var newFontPath = await DownloadFontAsync(fontTransition);
						// A failed download makes DownloadFontAsync return null, so the label
						// keeps its old name, which is itself a mapping key, and the run is not
						// marked done, so a later run tries it again.
						if (string.IsNullOrEmpty(newFontPath))
						{
							allDownloaded = false;
							continue;
						}
						// The stored value becomes the full file path, which GetFontStream opens
						// directly.
						label.FontFamily = newFontPath;
						await SqliteService.UpdateAsync(label);
					}
					catch
					{
						// ignored
					}
				}

				// Cells go through the same steps and the same mapping as labels, so a font
				// already fetched for a label is found on disk and reused here.
				foreach (var cell in currentCells)
				{
					try
					{
						// As with labels, values that are not keys are skipped and a null value
						// ends in the catch.
						if (!oldFontMapping.TryGetValue(cell.FontFamily, out var fontTransition))
							continue;

						var newFontPath = await DownloadFontAsync(fontTransition);
						// On a failed download the cell keeps its old name, which GetFontStream
						// treats as a non-existent path and so serves the embedded Noto Sans font
						// until a later run succeeds.
						if (string.IsNullOrEmpty(newFontPath))
						{
							allDownloaded = false;
							continue;
						}
						// Each cell is written as soon as its file is ready, so an interrupted run
						// leaves some cells already holding paths, which the next run skips
						// because paths are not mapping keys.
						cell.FontFamily = newFontPath;
						await SqliteService.UpdateAsync(cell);
					}
					catch
					{
						// ignored
					}
				}
				// The flag is set only after both loops finish with every download done; if a
				// download failed or anything above throws, the preference stays false and the
				// whole migration is tried again on the next call.
				IsFontsUpdated = true;
				// IsFontsUpdated is already true here whatever allDownloaded holds; only the
				// stored preference waits for every download to have succeeded.
				if (allDownloaded)
					Preferences.Set("is_fontfamily_updated", true);
			}
			catch
			{
				// Reached for exceptions outside the per-item catches, such as reading the two
				// lists; it calls RestoreDatabaseFromBackup, the counterpart of the BackupDatabase
				// call above, and the preference stays unset so the next call retries. It also
				// runs when the exception came before any backup was made, for example from a
				// faulted App.CreateDatabaseTask.
				SqliteService.RestoreDatabaseFromBackup();
			}
		}
	}
}
