/*
 * Process-wide printer settings: a fixed table of eight fonts, the print-direction names, and the
 * DataMatrix size. REAJetFormat writes the current font's numeric Value into [FONT],
 * DEFAULT_DATAMATRIXSIZE into [DMSIZE], and the name of PrintDirections.r into [PRINT DIRECTION].
 * The chosen font is kept as an id under the REA_JET_FONT setting and falls back to the 10x10
 * regular font.
 */
using PipeTracerShared.Utilities;
using System;
using System.Collections.Generic;
using System.Text;

namespace PipeTracerShared.ReaJet
{
    class TelegramConfig//Singlethon
    {
        private readonly static object syncLock = new object();
        /// <summary>
        /// Id is the key stored in settings, Name is the text ToString shows, and Value is the
        /// number sent in telegrams.
        /// </summary>
        public class Font
        {
            public string Id;
            public string Name;
            public int Value;

            public Font( string id, string name, int value)
            {
                this.Id = id;
                this.Name = name;
                this.Value = value;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// The enum member's name, not its number, is written into a telegram.
        /// </summary>
        public enum PrintDirections
        {
            r = 0,
            rR = 1,
            rK = 2,
            rRK = 3
        }

        private static TelegramConfig _instance;
        private List<Font> _fonts;
        private const string DEFAULT_FONT = "Font_10x10_regular";
        public const int DEFAULT_DATAMATRIXSIZE = 2;

        /// <summary>
        /// The list order is the order Fonts returns. The default font's Value is 66.
        /// </summary>
        private TelegramConfig()
        {
            _fonts = new List<Font>();
            _fonts.Add(new Font("Font_5x5_regular", "5x5 regular", 64));
            _fonts.Add(new Font("Font_5x5_bold", "5x5 bold", 72));
            _fonts.Add(new Font("Font_7x5_regular", "7x5 regular", 65));
            _fonts.Add(new Font("Font_7x5_bold_UsedOnTULIAndPMC", "7x5 bold (TULI & PMC)", 73));
            _fonts.Add(new Font(DEFAULT_FONT, "10x10 regular", 66));
            _fonts.Add(new Font("Font_10x10_bold", "10x10 bold", 67));
            _fonts.Add(new Font("Font_16x10_regular_UsedOnCASINGANdLINEPIPE", "16x10 regular (CASING & LINE PIPE)", 70));
            _fonts.Add(new Font("Font_16x10_bold", "16x10 bold", 71));
        }

        public static TelegramConfig Instance
        {
            get
            {
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new TelegramConfig();
                    }
                    return _instance;
                }
            }
        }

        public Font GetFont(string id)
        {
            // Returns null when no font has that id.
            return Fonts.Find(item => item.Id.Equals(id));
        }

        public List<Font> Fonts { get { return _fonts; } }
        public Font CurrentFont
        {
            get
            {
                // An unknown or unset id writes DEFAULT_FONT back to settings and returns that
                // font, so the [FONT] replacement gets a font here.
                Font font = Fonts.Find(item => item.Id.Equals(Settings.GetString("REA_JET_FONT")));

                // if The Selected Font is not finded, we select the default font
                if (font == null)
                {
                    Settings.Put("REA_JET_FONT", DEFAULT_FONT);
                    font = Fonts.Find(item => item.Id.Equals(DEFAULT_FONT));
                }

                return font;
            }
            set
            {
                // Only the Id is saved; a null value throws.
                Settings.Put("REA_JET_FONT", value.Id);
            }
        }
    }
}
