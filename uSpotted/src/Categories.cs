/*
 * Holds the category and tag lookup tables and translates between numeric codes, letter groups and
 * Dutch display texts. GetInstance builds one shared object whose constructor runs FillLists, so
 * every table is filled before any lookup can run. GetCatDescription and GetTagDescription turn
 * integer keys of _cats and _tags into text. GetCatCode and GetTagCode send text through FindCode,
 * which returns the first matching key or 0, and then turn that 0 into -1. GetSubCatDescription
 * and the three-argument GetTagDescription instead search the string rows of _subcat_descriptions
 * and _categories with Single, so they throw rather than return a default when no row fits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELLEVEL;

namespace uSpotted
{
    /// <summary>
    /// Singleton that holds the Dutch lookup tables. Two numbering schemes live side by side:
    /// integer codes in _cats (1 to 4) and _tags (four digits), and string-keyed rows in
    /// _subcat_descriptions and _categories whose category counts from 0.
    /// </summary>
    public class Categories
    {
        /// <summary>
        /// When set, the three-argument GetTagDescription skips _categories and returns an empty
        /// string. As a bool field without an initializer it starts false, so by default the table
        /// lookup runs.
        /// </summary>
        bool useAlternativeCategories;

        #region private members
        /// <summary>
        /// The one shared instance, created lazily by GetInstance. Because it is static, it lives
        /// for the whole process and every caller gets the same object.
        /// </summary>
        private static Categories _instance;
        /// <summary>
        /// The four main category names in the same order as _cats keys 1 to 4. Index i holds the
        /// name of key i + 1, which is also the zero-based category number used in the string
        /// tables.
        /// </summary>
        private List<string> _head_categories;
        /// <summary>
        /// Rows of {category, group letter, heading}, searched by GetSubCatDescription.
        /// </summary>
        private List<List<string>> _subcat_descriptions;
        /// <summary>
        /// Rows of {category, group letter, position, text}, searched by the three-argument
        /// GetTagDescription.
        /// </summary>
        private List<List<string>> _categories;
        /// <summary>
        /// One letter per zero-based category, giving the last group letter that category has in
        /// _subcat_descriptions.
        /// </summary>
        private List<string> _alternative_subcat;
        /// <summary>
        /// Maps a four-digit tag code to its text. GetTagDescription(int) reads it and GetTagCode
        /// searches it in reverse.
        /// </summary>
        private Dictionary<int, string> _tags;
        /// <summary>
        /// Maps a main category code (1 to 4) to its name. GetCatDescription reads it and
        /// GetCatCode searches it in reverse.
        /// </summary>
        private Dictionary<int, string> _cats;
        #endregion private members

        #region construction
        /// <summary>
        /// The constructor is private, so GetInstance is the only way to get an object.
        /// </summary>
        private Categories()
        {
            // All tables are built here once. FillLists is also public, and calling it again
            // replaces every collection with a new one rather than adding to the old ones, so rows
            // are never duplicated.
            FillLists();
        }

        /// <summary>
        /// The first call builds the instance and its tables, and every later call returns that
        /// same object.
        /// </summary>
        public static Categories GetInstance()
        {
            // After the first call the field is set, so this branch is skipped and the existing
            // object comes back.
            if (_instance == null)
            {
                // Runs the private constructor, which fills every table before the reference is
                // stored and handed out.
                _instance = new Categories();
            }
            // Every call returns the same object, so calling FillLists through any reference
            // rebuilds the tables that every caller sees.
            return _instance;
        }
        #endregion construction

        /// <summary>
        /// Vul de lists
        /// </summary>
        public void FillLists()
        {
            // Keys run from 1 to 4. 0 is never a key, which FindCode relies on to signal "not
            // found".
            _cats = new Dictionary<int, string>();
            // These are the same four strings, in the same order, as _head_categories. The two
            // collections describe the same categories, with numbering offset by one.
            _cats[1] = "Beeld";
            _cats[2] = "Geluid";
            _cats[3] = "Spellen";
            _cats[4] = "Applicaties";

            // Keys have four digits. The thousands digit gives the main category as in _cats (1 to
            // 4), the hundreds digit gives the group (0 = a, 1 = b and so on), and the last two
            // digits give the position within the group. For example, 2203 is Geluid, group c,
            // position 3, "128kbit". The key -1 maps to "-".
            _tags = new Dictionary<int, string>();
            // This is the only key outside the four-digit scheme, so no (cat, tag, key) triple of
            // _categories corresponds to it.
            _tags[-1] = "-";
            // Beeld group a, which _subcat_descriptions heads "Formaat". Positions run from 00 to
            // 10.
            _tags[1000] = "DivX";
            _tags[1001] = "WMV";
            _tags[1002] = "MPG";
            _tags[1003] = "DVD5";
            _tags[1004] = "HD";
            _tags[1005] = "eBook";
            _tags[1006] = "Blu-ray";
            _tags[1007] = "HD-DVD";
            _tags[1008] = "WMVHD";
            _tags[1009] = "x264HD";
            _tags[1010] = "DVD9";
            // Beeld group b, headed "Bron". Positions run from 00 to 09.
            _tags[1100] = "CAM";
            _tags[1101] = "(S)VCD";
            _tags[1102] = "Promo";
            _tags[1103] = "Retail";
            _tags[1104] = "TV";
            _tags[1105] = "Videobron onbekend";
            _tags[1106] = "Satelliet";
            _tags[1107] = "R5";
            _tags[1108] = "Telecine";
            _tags[1109] = "Telesync";
            // Beeld group c, headed "Taal". Positions run from 00 to 14 and cover both subtitle
            // and spoken-language texts.
            _tags[1200] = "Geen ondertitels";
            _tags[1201] = "Nederlands ondertiteld (extern)";
            _tags[1202] = "Nederlands ondertiteld (ingebakken)";
            _tags[1203] = "Engels ondertiteld (extern)";
            _tags[1204] = "Engels ondertiteld (ingebakken)";
            _tags[1205] = "Taal onbekend";
            _tags[1206] = "Nederlands ondertiteld (instelbaar)";
            _tags[1207] = "Engels ondertiteld (instelbaar)";
            _tags[1208] = "Taal Fout!";
            _tags[1209] = "Taal Fout";
            _tags[1210] = "Engels gesproken";
            _tags[1211] = "Nederlands gesproken";
            _tags[1212] = "Duits gesproken";
            _tags[1213] = "Frans gesproken";
            _tags[1214] = "Spaans gesproken";
            // Beeld group d, headed "Genre". Positions run from 00 to 33, which makes it the
            // largest group.
            _tags[1300] = "Actie";
            _tags[1301] = "Avontuur";
            _tags[1302] = "Animatie";
            _tags[1303] = "Cabaret";
            _tags[1304] = "Komedie";
            _tags[1305] = "Misdaad";
            _tags[1306] = "Documentaire";
            _tags[1307] = "Drama";
            _tags[1308] = "Familiefilm";
            _tags[1309] = "Fantasiefilm";
            _tags[1310] = "Film Noir";
            _tags[1311] = "TV Series";
            _tags[1312] = "Horror";
            _tags[1313] = "Muziek";
            _tags[1314] = "Musical";
            _tags[1315] = "Mysterie";
            _tags[1316] = "Romantiek";
            _tags[1317] = "Science Fiction";
            _tags[1318] = "Sport";
            _tags[1319] = "Korte film";
            _tags[1320] = "Thriller";
            _tags[1321] = "Oorlog";
            _tags[1322] = "Western";
            _tags[1323] = "Erotiek (hetero)";
            _tags[1324] = "Erotiek (gay mannen)";
            _tags[1325] = "Erotiek (gay vrouwen)";
            _tags[1326] = "Erotiek (bi)";
            _tags[1327] = "Asian";
            _tags[1328] = "Asian";
            _tags[1329] = "Anime";
            _tags[1330] = "Cover";
            _tags[1331] = "Comics";
            _tags[1332] = "Cartoons";
            _tags[1333] = "Kinderfilm";
            // Geluid (thousands digit 2), group a, headed "Formaat". Positions run from 00 to 08.
            _tags[2000] = "MP3";
            _tags[2001] = "WMA";
            _tags[2002] = "WAV";
            _tags[2003] = "OGG";
            _tags[2004] = "Losless";
            _tags[2005] = "DTS";
            _tags[2006] = "AAC";
            _tags[2007] = "APE";
            _tags[2008] = "FLAC";
            // Geluid group b, headed "Bron".
            _tags[2100] = "CD";
            _tags[2101] = "Radio";
            _tags[2102] = "Compilatie";
            _tags[2103] = "DVD";
            _tags[2104] = "Geluidsbron onbekend";
            _tags[2105] = "Vinyl";
            // Geluid group c, headed "Bitrate".
            _tags[2200] = "Variabel";
            _tags[2201] = "< 96kbit";
            _tags[2202] = "96kbit";
            _tags[2203] = "128kbit";
            _tags[2204] = "160kbit";
            _tags[2205] = "192kbit";
            _tags[2206] = "256kbit";
            _tags[2207] = "320kbit";
            _tags[2208] = "Lossless";
            _tags[2209] = "Bitrate onbekend";
            // Geluid group d, headed "Genre". Positions run from 00 to 26.
            _tags[2300] = "Blues/Folk";
            _tags[2301] = "Compilatie";
            _tags[2302] = "Cabaret";
            _tags[2303] = "Dance";
            _tags[2304] = "Diversen";
            _tags[2305] = "Hardcore";
            _tags[2306] = "Internationaal";
            _tags[2307] = "Jazz";
            _tags[2308] = "Kinder/Jeugd";
            _tags[2309] = "Klassiek";
            _tags[2310] = "Kleinkunst";
            _tags[2311] = "Nederlands";
            _tags[2312] = "New Age";
            _tags[2313] = "Pop";
            _tags[2314] = "R&B/Soul";
            _tags[2315] = "Hip hop";
            _tags[2316] = "Reggae";
            _tags[2317] = "Religieus";
            _tags[2318] = "Rock";
            _tags[2319] = "Soundtracks";
            _tags[2320] = "Muziekgenre onbekend";
            _tags[2321] = "Jumpstyle";
            _tags[2322] = "Asian";
            _tags[2323] = "Disco";
            _tags[2324] = "Oldskool";
            _tags[2325] = "Metal";
            _tags[2326] = "Country";
            // Spellen (thousands digit 3), group a, headed "Platform". Positions run from 00 to
            // 15.
            _tags[3000] = "Windows";
            _tags[3001] = "Macintosh";
            _tags[3002] = "Linux";
            _tags[3003] = "Playstation";
            _tags[3004] = "Playstation 2";
            _tags[3005] = "PSP";
            _tags[3006] = "Xbox";
            _tags[3007] = "Xbox 360";
            _tags[3008] = "Gameboy Advance";
            _tags[3009] = "Gamecube";
            _tags[3010] = "Nintendo DS";
            _tags[3011] = "Nintento Wii";
            _tags[3012] = "Playstation 3";
            _tags[3013] = "Windows Phone";
            _tags[3014] = "iOs";
            _tags[3015] = "Android";
            // Spellen group b, headed "Formaat".
            _tags[3100] = "ISO";
            _tags[3101] = "Rip";
            _tags[3102] = "DVD";
            _tags[3103] = "Addon";
            _tags[3104] = "Bestandsformaat onbekend";
            // Spellen group c, headed "Genre". This is the last Spellen group.
            _tags[3200] = "Actie";
            _tags[3201] = "Avontuur";
            _tags[3202] = "Strategie";
            _tags[3203] = "Rollenspel";
            _tags[3204] = "Simulatie";
            _tags[3205] = "Race";
            _tags[3206] = "Vliegen";
            _tags[3207] = "Shooter";
            _tags[3208] = "Platform";
            _tags[3209] = "Sport";
            _tags[3210] = "Kinder/jeugd";
            _tags[3211] = "Puzzel";
            _tags[3212] = "Spelgenre onbekend";
            // Applicaties (thousands digit 4), group a, headed "Platform". Several texts here,
            // such as "Windows", "Linux" and "Android", also occur under Spellen group a.
            _tags[4000] = "Windows";
            _tags[4001] = "Macintosh";
            _tags[4002] = "Linux";
            _tags[4003] = "OS/2";
            _tags[4004] = "Windows Phone";
            _tags[4005] = "Navigatiesystemen";
            _tags[4006] = "iOs";
            _tags[4007] = "Android";
            // Applicaties group b, the last Applicaties group. Positions run from 00 to 25.
            _tags[4100] = "Audio bewerking";
            _tags[4101] = "Video bewerking";
            _tags[4102] = "Grafisch design";
            _tags[4103] = "CD/DVD Tools";
            _tags[4104] = "Media spelers";
            _tags[4105] = "Rippers & Encoders";
            _tags[4106] = "Plugins";
            _tags[4107] = "Database tools";
            _tags[4108] = "Email software";
            _tags[4109] = "Fotobewerking";
            _tags[4110] = "Screensavers";
            _tags[4111] = "Skin software";
            _tags[4112] = "Drivers";
            _tags[4113] = "Browsers";
            _tags[4114] = "Download managers";
            _tags[4115] = "File sharing";
            _tags[4116] = "Usenet software";
            _tags[4117] = "RSS Readers";
            _tags[4118] = "FTP software";
            _tags[4119] = "Firewalls";
            _tags[4120] = "Antivirus software";
            _tags[4121] = "Antispyware software";
            _tags[4122] = "Optimalisatiesoftware";
            _tags[4123] = "Beveiligingssoftware";
            _tags[4124] = "Systeemsoftware";
            _tags[4125] = "Applicatiegenre onbekend";

            // Like every other table here, this list is rebuilt from scratch on each FillLists
            // call.
            _head_categories = new List<string>();
            _head_categories.Add("Beeld");
            _head_categories.Add("Geluid");
            _head_categories.Add("Spellen");
            _head_categories.Add("Applicaties");

            // Values for categories 0 to 3 in order: Beeld and Geluid end at d, Spellen at c and
            // Applicaties at b, matching the rows of _subcat_descriptions below.
            _alternative_subcat = new List<string>();
            _alternative_subcat.Add("d");
            _alternative_subcat.Add("d");
            _alternative_subcat.Add("c");
            _alternative_subcat.Add("b");

            // Each row is {category, group letter, heading}, with category counted from 0. Beeld
            // and Geluid have groups a to d, Spellen a to c, and Applicaties a and b. Each pair
            // must occur only once, or GetSubCatDescription throws.
            _subcat_descriptions = new List<List<string>>();
            _subcat_descriptions.Add(new List<string>() { "0", "a", "Formaat" });
            _subcat_descriptions.Add(new List<string>() { "0", "b", "Bron" });
            _subcat_descriptions.Add(new List<string>() { "0", "c", "Taal" });
            _subcat_descriptions.Add(new List<string>() { "0", "d", "Genre" });

            // Geluid shares "Formaat", "Bron" and "Genre" with Beeld and differs only in group c.
            _subcat_descriptions.Add(new List<string>() { "1", "a", "Formaat" });
            _subcat_descriptions.Add(new List<string>() { "1", "b", "Bron" });
            _subcat_descriptions.Add(new List<string>() { "1", "c", "Bitrate" });
            _subcat_descriptions.Add(new List<string>() { "1", "d", "Genre" });

            // Spellen and Applicaties put "Platform" in group a where Beeld and Geluid have
            // "Formaat", so a heading text alone does not identify a group letter.
            _subcat_descriptions.Add(new List<string>() { "2", "a", "Platform" });
            _subcat_descriptions.Add(new List<string>() { "2", "b", "Formaat" });
            _subcat_descriptions.Add(new List<string>() { "2", "c", "Genre" });

            _subcat_descriptions.Add(new List<string>() { "3", "a", "Platform" });
            _subcat_descriptions.Add(new List<string>() { "3", "b", "Formaat" });

            // Each row is {category, group letter, position, text}, all stored as strings, with
            // category counted from 0. Lookups compare each field with ToString() of the argument.
            // Every triple must occur only once, or Single in GetTagDescription throws.
            _categories = new List<List<string>>();
            // Positions restart at 0 in each group and equal the last two digits of the matching
            // _tags key, so row {"0","a","10"} pairs with 1010.
            _categories.Add(new List<string>() { "0", "a", "0", "DivX" });
            _categories.Add(new List<string>() { "0", "a", "1", "WMV" });
            _categories.Add(new List<string>() { "0", "a", "2", "MPG" });
            _categories.Add(new List<string>() { "0", "a", "3", "DVD5" });
            _categories.Add(new List<string>() { "0", "a", "4", "HD" });
            _categories.Add(new List<string>() { "0", "a", "5", "eBook" });
            _categories.Add(new List<string>() { "0", "a", "6", "Blu-ray" });
            _categories.Add(new List<string>() { "0", "a", "7", "HD-DVD" });
            _categories.Add(new List<string>() { "0", "a", "8", "WMVHD" });
            _categories.Add(new List<string>() { "0", "a", "9", "x264HD" });
            _categories.Add(new List<string>() { "0", "a", "10", "DVD9" });
            _categories.Add(new List<string>() { "0", "b", "0", "CAM" });
            _categories.Add(new List<string>() { "0", "b", "1", "(S)VCD" });
            _categories.Add(new List<string>() { "0", "b", "2", "Promo" });
            _categories.Add(new List<string>() { "0", "b", "3", "Retail" });
            _categories.Add(new List<string>() { "0", "b", "4", "TV" });
            // This text is empty where _tags[1105] holds "Videobron onbekend". The same is true of
            // every empty row in this table: each sits at the position whose _tags text ends in
            // "onbekend" (1205, 2104, 2209, 2320, 3104, 3212, 4125). So the two GetTagDescription
            // overloads return different strings for these codes.
            _categories.Add(new List<string>() { "0", "b", "5", "" });
            _categories.Add(new List<string>() { "0", "b", "6", "Satelliet" });
            _categories.Add(new List<string>() { "0", "b", "7", "R5" });
            _categories.Add(new List<string>() { "0", "b", "8", "Telecine" });
            _categories.Add(new List<string>() { "0", "b", "9", "Telesync" });
            _categories.Add(new List<string>() { "0", "c", "0", "Geen ondertitels" });
            _categories.Add(new List<string>() { "0", "c", "1", "Nederlands ondertiteld (extern)" });
            _categories.Add(new List<string>() { "0", "c", "2", "Nederlands ondertiteld (ingebakken)" });
            _categories.Add(new List<string>() { "0", "c", "3", "Engels ondertiteld (extern)" });
            _categories.Add(new List<string>() { "0", "c", "4", "Engels ondertiteld (ingebakken)" });
            _categories.Add(new List<string>() { "0", "c", "5", "" });
            _categories.Add(new List<string>() { "0", "c", "6", "Nederlands ondertiteld (instelbaar)" });
            _categories.Add(new List<string>() { "0", "c", "7", "Engels ondertiteld (instelbaar)" });
            _categories.Add(new List<string>() { "0", "c", "8", "Fout!" });
            _categories.Add(new List<string>() { "0", "c", "9", "Fout" });
            _categories.Add(new List<string>() { "0", "c", "10", "Engels gesproken" });
            _categories.Add(new List<string>() { "0", "c", "11", "Nederlands gesproken" });
            _categories.Add(new List<string>() { "0", "c", "12", "Duits gesproken" });
            _categories.Add(new List<string>() { "0", "c", "13", "Frans gesproken" });
            _categories.Add(new List<string>() { "0", "c", "14", "Spaans gesproken" });
            _categories.Add(new List<string>() { "0", "d", "0", "Actie" });
            _categories.Add(new List<string>() { "0", "d", "1", "Avontuur" });
            _categories.Add(new List<string>() { "0", "d", "2", "Animatie" });
            _categories.Add(new List<string>() { "0", "d", "3", "Cabaret" });
            _categories.Add(new List<string>() { "0", "d", "4", "Komedie" });
            _categories.Add(new List<string>() { "0", "d", "5", "Misdaad" });
            _categories.Add(new List<string>() { "0", "d", "6", "Documentaire" });
            _categories.Add(new List<string>() { "0", "d", "7", "Drama" });
            _categories.Add(new List<string>() { "0", "d", "8", "Familiefilm" });
            _categories.Add(new List<string>() { "0", "d", "9", "Fantasiefilm" });
            _categories.Add(new List<string>() { "0", "d", "10", "Film Noir" });
            _categories.Add(new List<string>() { "0", "d", "11", "TV Series" });
            _categories.Add(new List<string>() { "0", "d", "12", "Horror" });
            _categories.Add(new List<string>() { "0", "d", "13", "Muziek" });
            _categories.Add(new List<string>() { "0", "d", "14", "Musical" });
            _categories.Add(new List<string>() { "0", "d", "15", "Mysterie" });
            _categories.Add(new List<string>() { "0", "d", "16", "Romantiek" });
            _categories.Add(new List<string>() { "0", "d", "17", "Science Fiction" });
            _categories.Add(new List<string>() { "0", "d", "18", "Sport" });
            _categories.Add(new List<string>() { "0", "d", "19", "Korte film" });
            _categories.Add(new List<string>() { "0", "d", "20", "Thriller" });
            _categories.Add(new List<string>() { "0", "d", "21", "Oorlog" });
            _categories.Add(new List<string>() { "0", "d", "22", "Western" });
            _categories.Add(new List<string>() { "0", "d", "23", "Erotiek (hetero)" });
            _categories.Add(new List<string>() { "0", "d", "24", "Erotiek (gay mannen)" });
            _categories.Add(new List<string>() { "0", "d", "25", "Erotiek (gay vrouwen)" });
            _categories.Add(new List<string>() { "0", "d", "26", "Erotiek (bi)" });
            _categories.Add(new List<string>() { "0", "d", "27", "Asian" });
            _categories.Add(new List<string>() { "0", "d", "28", "Asian" });
            _categories.Add(new List<string>() { "0", "d", "29", "Anime" });
            _categories.Add(new List<string>() { "0", "d", "30", "Cover" });
            _categories.Add(new List<string>() { "0", "d", "31", "Comics" });
            _categories.Add(new List<string>() { "0", "d", "32", "Cartoons" });
            _categories.Add(new List<string>() { "0", "d", "33", "Kinderfilm" });
            // Geluid rows. Category 1 here is key 2 in _cats.
            _categories.Add(new List<string>() { "1", "a", "0", "MP3" });
            _categories.Add(new List<string>() { "1", "a", "1", "WMA" });
            _categories.Add(new List<string>() { "1", "a", "2", "WAV" });
            _categories.Add(new List<string>() { "1", "a", "3", "OGG" });
            // This text is spelled "Losless" both here and at _tags[2004]. An exact
            // GetTagCode("Lossless") therefore lands on 2208, and GetTagCode("Losless") lands on
            // 2004.
            _categories.Add(new List<string>() { "1", "a", "4", "Losless" });
            _categories.Add(new List<string>() { "1", "a", "5", "DTS" });
            _categories.Add(new List<string>() { "1", "a", "6", "AAC" });
            _categories.Add(new List<string>() { "1", "a", "7", "APE" });
            _categories.Add(new List<string>() { "1", "a", "8", "FLAC" });
            _categories.Add(new List<string>() { "1", "b", "0", "CD" });
            _categories.Add(new List<string>() { "1", "b", "1", "Radio" });
            _categories.Add(new List<string>() { "1", "b", "2", "Compilatie" });
            _categories.Add(new List<string>() { "1", "b", "3", "DVD" });
            _categories.Add(new List<string>() { "1", "b", "4", "" });
            _categories.Add(new List<string>() { "1", "b", "5", "Vinyl" });
            _categories.Add(new List<string>() { "1", "c", "0", "Variabel" });
            _categories.Add(new List<string>() { "1", "c", "1", "< 96kbit" });
            _categories.Add(new List<string>() { "1", "c", "2", "96kbit" });
            _categories.Add(new List<string>() { "1", "c", "3", "128kbit" });
            _categories.Add(new List<string>() { "1", "c", "4", "160kbit" });
            _categories.Add(new List<string>() { "1", "c", "5", "192kbit" });
            _categories.Add(new List<string>() { "1", "c", "6", "256kbit" });
            _categories.Add(new List<string>() { "1", "c", "7", "320kbit" });
            _categories.Add(new List<string>() { "1", "c", "8", "Lossless" });
            _categories.Add(new List<string>() { "1", "c", "9", "" });
            _categories.Add(new List<string>() { "1", "d", "0", "Blues/Folk" });
            _categories.Add(new List<string>() { "1", "d", "1", "Compilatie" });
            _categories.Add(new List<string>() { "1", "d", "2", "Cabaret" });
            _categories.Add(new List<string>() { "1", "d", "3", "Dance" });
            _categories.Add(new List<string>() { "1", "d", "4", "Diversen" });
            _categories.Add(new List<string>() { "1", "d", "5", "Hardcore" });
            _categories.Add(new List<string>() { "1", "d", "6", "Internationaal" });
            _categories.Add(new List<string>() { "1", "d", "7", "Jazz" });
            _categories.Add(new List<string>() { "1", "d", "8", "Kinder/Jeugd" });
            _categories.Add(new List<string>() { "1", "d", "9", "Klassiek" });
            _categories.Add(new List<string>() { "1", "d", "10", "Kleinkunst" });
            _categories.Add(new List<string>() { "1", "d", "11", "Nederlands" });
            _categories.Add(new List<string>() { "1", "d", "12", "New Age" });
            _categories.Add(new List<string>() { "1", "d", "13", "Pop" });
            _categories.Add(new List<string>() { "1", "d", "14", "R&B/Soul" });
            _categories.Add(new List<string>() { "1", "d", "15", "Hip hop" });
            _categories.Add(new List<string>() { "1", "d", "16", "Reggae" });
            _categories.Add(new List<string>() { "1", "d", "17", "Religieus" });
            _categories.Add(new List<string>() { "1", "d", "18", "Rock" });
            _categories.Add(new List<string>() { "1", "d", "19", "Soundtracks" });
            _categories.Add(new List<string>() { "1", "d", "20", "" });
            _categories.Add(new List<string>() { "1", "d", "21", "Jumpstyle" });
            _categories.Add(new List<string>() { "1", "d", "22", "Asian" });
            _categories.Add(new List<string>() { "1", "d", "23", "Disco" });
            _categories.Add(new List<string>() { "1", "d", "24", "Oldskool" });
            _categories.Add(new List<string>() { "1", "d", "25", "Metal" });
            _categories.Add(new List<string>() { "1", "d", "26", "Country" });
            // Spellen rows. Category 2 here is key 3 in _cats.
            _categories.Add(new List<string>() { "2", "a", "0", "Windows" });
            _categories.Add(new List<string>() { "2", "a", "1", "Macintosh" });
            _categories.Add(new List<string>() { "2", "a", "2", "Linux" });
            _categories.Add(new List<string>() { "2", "a", "3", "Playstation" });
            _categories.Add(new List<string>() { "2", "a", "4", "Playstation 2" });
            _categories.Add(new List<string>() { "2", "a", "5", "PSP" });
            _categories.Add(new List<string>() { "2", "a", "6", "Xbox" });
            _categories.Add(new List<string>() { "2", "a", "7", "Xbox 360" });
            _categories.Add(new List<string>() { "2", "a", "8", "Gameboy Advance" });
            _categories.Add(new List<string>() { "2", "a", "9", "Gamecube" });
            _categories.Add(new List<string>() { "2", "a", "10", "Nintendo DS" });
            _categories.Add(new List<string>() { "2", "a", "11", "Nintento Wii" });
            _categories.Add(new List<string>() { "2", "a", "12", "Playstation 3" });
            _categories.Add(new List<string>() { "2", "a", "13", "Windows Phone" });
            _categories.Add(new List<string>() { "2", "a", "14", "iOs" });
            _categories.Add(new List<string>() { "2", "a", "15", "Android" });
            _categories.Add(new List<string>() { "2", "b", "0", "ISO" });
            _categories.Add(new List<string>() { "2", "b", "1", "Rip" });
            _categories.Add(new List<string>() { "2", "b", "2", "DVD" });
            _categories.Add(new List<string>() { "2", "b", "3", "Addon" });
            _categories.Add(new List<string>() { "2", "b", "4", "" });
            _categories.Add(new List<string>() { "2", "c", "0", "Actie" });
            _categories.Add(new List<string>() { "2", "c", "1", "Avontuur" });
            _categories.Add(new List<string>() { "2", "c", "2", "Strategie" });
            _categories.Add(new List<string>() { "2", "c", "3", "Rollenspel" });
            _categories.Add(new List<string>() { "2", "c", "4", "Simulatie" });
            _categories.Add(new List<string>() { "2", "c", "5", "Race" });
            _categories.Add(new List<string>() { "2", "c", "6", "Vliegen" });
            _categories.Add(new List<string>() { "2", "c", "7", "Shooter" });
            _categories.Add(new List<string>() { "2", "c", "8", "Platform" });
            _categories.Add(new List<string>() { "2", "c", "9", "Sport" });
            _categories.Add(new List<string>() { "2", "c", "10", "Kinder/jeugd" });
            _categories.Add(new List<string>() { "2", "c", "11", "Puzzel" });
            _categories.Add(new List<string>() { "2", "c", "12", "" });
            // Applicaties rows, category 3. Only groups a and b exist, as the "b" in
            // _alternative_subcat records.
            _categories.Add(new List<string>() { "3", "a", "0", "Windows" });
            _categories.Add(new List<string>() { "3", "a", "1", "Macintosh" });
            _categories.Add(new List<string>() { "3", "a", "2", "Linux" });
            _categories.Add(new List<string>() { "3", "a", "3", "OS/2" });
            _categories.Add(new List<string>() { "3", "a", "4", "Windows Phone" });
            _categories.Add(new List<string>() { "3", "a", "5", "Navigatiesystemen" });
            _categories.Add(new List<string>() { "3", "a", "6", "iOs" });
            _categories.Add(new List<string>() { "3", "a", "7", "Android" });
            _categories.Add(new List<string>() { "3", "b", "0", "Audio bewerking" });
            _categories.Add(new List<string>() { "3", "b", "1", "Video bewerking" });
            _categories.Add(new List<string>() { "3", "b", "2", "Grafisch design" });
            _categories.Add(new List<string>() { "3", "b", "3", "CD/DVD Tools" });
            _categories.Add(new List<string>() { "3", "b", "4", "Media spelers" });
            _categories.Add(new List<string>() { "3", "b", "5", "Rippers & Encoders" });
            _categories.Add(new List<string>() { "3", "b", "6", "Plugins" });
            _categories.Add(new List<string>() { "3", "b", "7", "Database tools" });
            _categories.Add(new List<string>() { "3", "b", "8", "Email software" });
            _categories.Add(new List<string>() { "3", "b", "9", "Fotobewerking" });
            _categories.Add(new List<string>() { "3", "b", "10", "Screensavers" });
            _categories.Add(new List<string>() { "3", "b", "11", "Skin software" });
            _categories.Add(new List<string>() { "3", "b", "12", "Drivers" });
            _categories.Add(new List<string>() { "3", "b", "13", "Browsers" });
            _categories.Add(new List<string>() { "3", "b", "14", "Download managers" });
            _categories.Add(new List<string>() { "3", "b", "15", "File sharing" });
            _categories.Add(new List<string>() { "3", "b", "16", "Usenet software" });
            _categories.Add(new List<string>() { "3", "b", "17", "RSS Readers" });
            _categories.Add(new List<string>() { "3", "b", "18", "FTP software" });
            _categories.Add(new List<string>() { "3", "b", "19", "Firewalls" });
            _categories.Add(new List<string>() { "3", "b", "20", "Antivirus software" });
            _categories.Add(new List<string>() { "3", "b", "21", "Antispyware software" });
            _categories.Add(new List<string>() { "3", "b", "22", "Optimalisatiesoftware" });
            _categories.Add(new List<string>() { "3", "b", "23", "Beveiligingssoftware" });
            _categories.Add(new List<string>() { "3", "b", "24", "Systeemsoftware" });
            // This is the last row. Any triple past it, such as (3, 'b', 26), makes Single throw.
            _categories.Add(new List<string>() { "3", "b", "25", "" });
        }

        /// <summary>
        /// Plain dictionary read over _cats. For example, 3 gives "Spellen". Because the four names
        /// in _cats are all different, a code from a successful GetCatCode reads back to the name
        /// that matched.
        /// </summary>
        public string GetCatDescription(int cat)
        {
            // Unknown codes give an empty string rather than null or an exception. This includes 0
            // and the -1 that GetCatCode returns on a miss.
            if (!_cats.ContainsKey(cat))
            {
                // Covers 0, negative numbers and anything above 4.
                return "";
            }
            else
            {
                // The key was just confirmed by ContainsKey, so this indexer read cannot throw.
                return _cats[cat];
            }
        }

        /// <summary>
        /// Reverse of GetCatDescription. It returns a key from 1 to 4 or -1, never 0. Because all
        /// four names differ, an exact-text search can match at most one key.
        /// </summary>
        public int GetCatCode(string cat)
        {
            // FindCode accepts the same % patterns here as for tags. For example, "Spel%" gives 3.
            int result = this.FindCode(cat, _cats);
            // Turns the 0 "not found" result of FindCode into -1. For example, "geluid" and
            // "%luid" both give 2, and "Film" gives -1.
            if (result == 0)
            {
                // _cats has no -1 key, so for categories a -1 can only mean a miss.
                return -1;
            }
            else
            {
                // A real key from 1 to 4. It works directly with GetCatDescription, or with
                // GetSubCatDescription after subtracting 1.
                return result;
            }
        }

        /// <summary>
        /// To reach this from a _tags key, subtract 1 from the thousands digit and add the hundreds
        /// digit to 'a'. For example, 4117 gives (3, 'b'), which returns "Formaat". The letter is
        /// compared with ordinal string equality, so an uppercase letter such as 'B' never equals
        /// the stored lowercase text and throws as well.
        /// </summary>
        public string GetSubCatDescription(int cat, char tag)
        {
            // cat here counts from 0 (0 = Beeld through 3 = Applicaties), one lower than the keys
            // of _cats, and tag is a lowercase group letter. Single throws
            // InvalidOperationException when no row fits, for example (3, 'c') because Applicaties
            // has only a and b, or any cat of 4. For example, (1, 'c') gives "Bitrate".
            return _subcat_descriptions.Single(desc => desc[0] == cat.ToString() && desc[1] == tag.ToString())[2];
        }

        /// <summary>
        /// Reads _tags directly. For example, 2203 gives "128kbit", and 2210 gives "" because
        /// Geluid group c stops at 2209.
        /// </summary>
        public string GetTagDescription(int key)
        {
            // Unknown keys give an empty string. -1 is a real key and gives "-".
            if (!_tags.ContainsKey(key))
            {
                // Also returned for 0 and for codes in hundreds that no group uses, such as 1400
                // or 4200.
                return "";
            }
            else
            {
                return _tags[key];
            }
        }

        /// <summary>
        /// Reverse of GetTagDescription(int). Without % the needle must equal a whole text, so
        /// "kbit" alone finds nothing while "%kbit" does.
        /// </summary>
        public int GetTagCode(string tag)
        {
            // Unlike with GetCatCode, a hit can fall in any of the four thousands ranges, so the
            // returned key alone carries the category. For example, 3205 is Spellen because its
            // thousands digit is 3.
            int result = this.FindCode(tag, _tags);
            // Uses the same mapping as GetCatCode. Tag -1 holds "-", so looking up "-" also yields
            // -1 and cannot be told apart from a miss. Matching runs against the _tags texts, so
            // "Taal Fout!" is found but "Fout!" is not.
            if (result == 0)
            {
                // Passing this -1 to GetTagDescription(int) yields "-", not an empty string,
                // because -1 is a stored key.
                return -1;
            }
            else
            {
                // A four-digit key whose digits split into the arguments of GetSubCatDescription
                // and the three-argument GetTagDescription. For example, 2203 gives (1, 'c') and
                // (1, 'c', 3).
                return result;
            }
        }

        /// <summary>
        /// Reverse lookup shared by GetCatCode and GetTagCode. Matching ignores case. A leading %,
        /// a trailing % or both select ends-with, starts-with or contains matching, after every %
        /// in the needle has been removed. A % that appears only in the middle fits none of the
        /// three branches, so nothing is searched and 0 comes back. needle must not be null,
        /// because Contains is called on it directly.
        /// </summary>
        private int FindCode(string needle, Dictionary<int, string> haystack)
        {
            // 0 doubles as "not found". FirstOrDefault over an empty match yields default(int),
            // and neither _cats nor _tags uses 0 as a key, so callers can tell a miss from a hit.
            int result = 0;
            // Any % switches to pattern mode. Without one, the needle must equal a whole text.
            if (needle.Contains("%"))
            {
                // This test comes first so that a needle wrapped in % on both sides is not caught
                // by the one-sided branches below.
                if (needle.StartsWith("%") && needle.EndsWith("%"))
                {
                    // For example, "%ondertiteld%" becomes "ondertiteld" and matches 1201 to 1204,
                    // 1206 and 1207, yet only one key is returned. When several texts match, the
                    // pair the dictionary enumerates first wins, and Dictionary makes no promise
                    // about enumeration order.
                    result = haystack.Where(a => a.Value.ContainsIC(needle.Replace("%", ""))).Select(p => p.Key).FirstOrDefault();
                }
                else if (needle.StartsWith("%"))
                {
                    // A leading % anchors the needle at the end of the text. For example,
                    // "%bewerking" fits "Audio bewerking" (4100), "Video bewerking" (4101) and
                    // "Fotobewerking" (4109), because the stripped needle carries no leading
                    // space.
                    result = haystack.Where(a => a.Value.EndsWithIC(needle.Replace("%", ""))).Select(p => p.Key).FirstOrDefault();
                }
                else if (needle.EndsWith("%"))
                {
                    // A trailing % anchors the needle at the start of the text. For example,
                    // "Erotiek%" fits 1323 to 1326, and "Playstation%" fits 3003, 3004 and 3012.
                    result = haystack.Where(a => a.Value.StartsWithIC(needle.Replace("%", ""))).Select(p => p.Key).FirstOrDefault();
                }
            }
            else
            {
                // This is an exact match that ignores case. Texts are not unique: "Asian" sits at
                // 1327, 1328 and 2322, and "Windows" at 3000 and 4000. So a text cannot always
                // lead back to the code it came from.
                result = haystack.Where(a => a.Value.EqualsIC(needle)).Select(p => p.Key).FirstOrDefault();
            }

            // 0 here means either that no text matched or that the needle held % only between
            // other characters.
            return result;
        }

        /// <summary>
        /// Three-part lookup into _categories, used instead of the four-digit _tags key. Because
        /// key is compared through ToString, a negative position such as -1 never matches a row and
        /// throws.
        /// </summary>
        public string GetTagDescription(int cat, char tag, int key)
        {
            if (useAlternativeCategories)
            {
                // This return comes before any Single call, so in this mode no combination of
                // arguments throws.
                return "";
            }
            else
            {
                // Uses the same zero-based cat and letter tag as GetSubCatDescription, with key as
                // the position within that group. Single throws when the triple is not in
                // _categories. For the rows filled here, the matching _tags key is (cat + 1) *
                // 1000 + (tag - 'a') * 100 + key, so (0, 'c', 3) corresponds to 1203, "Engels
                // ondertiteld (extern)". The two tables do not always agree on the text: (0, 'c',
                // 8) gives "Fout!" where 1208 gives "Taal Fout!".
                return _categories.Single(desc => desc[0] == cat.ToString() && desc[1] == tag.ToString() && desc[2] == key.ToString())[3];
            }
        }
    }
}
