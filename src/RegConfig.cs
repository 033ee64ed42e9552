using System;
using System.Drawing;
using Microsoft.Win32;

namespace HSScoreKeeper
{
    /// <summary>
    /// The saved settings. Each value is read from and written to the current user's registry key
    /// named after the namespace at once, so a change survives a restart. An unset value reads as
    /// its default: scoreboard mode 2, one sheet, score size 60, the scoreboard's designer colours
    /// and empty eShoe fields.
    /// </summary>
    public class RegConfig
    {
        RegistryKey key = Registry.CurrentUser.CreateSubKey(typeof(RegConfig).Namespace);

        public int ScoreboardMode
        {
            get { return this.ReadInt("ScoreboardMode", 2); }
            set { this.Write("ScoreboardMode", value); }
        }
        public int NumberOfScoreSheets
        {
            get { return this.ReadInt("NumberOfScoreSheets", 1); }
            set { this.Write("NumberOfScoreSheets", value); }
        }
        public int ScoreSize
        {
            get { return this.ReadInt("ScoreSize", 60); }
            set { this.Write("ScoreSize", value); }
        }
        /// <summary>
        /// Colours are packed ARGB values, as Color.ToArgb gives them.
        /// </summary>
        public int ColorColumnOne
        {
            get { return this.ReadInt("ColorColumnOne", Color.Yellow.ToArgb()); }
            set { this.Write("ColorColumnOne", value); }
        }
        public int ColorColumnTwo
        {
            get { return this.ReadInt("ColorColumnTwo", Color.Cyan.ToArgb()); }
            set { this.Write("ColorColumnTwo", value); }
        }
        public int ColorColumnThree
        {
            get { return this.ReadInt("ColorColumnThree", Color.Lime.ToArgb()); }
            set { this.Write("ColorColumnThree", value); }
        }
        public int ColorColumnFour
        {
            get { return this.ReadInt("ColorColumnFour", Color.Magenta.ToArgb()); }
            set { this.Write("ColorColumnFour", value); }
        }
        public string EShoeURL
        {
            get { return Convert.ToString(this.key.GetValue("EShoeURL", string.Empty)); }
            set { this.Write("EShoeURL", value); }
        }
        public string EShoeToken
        {
            get { return Convert.ToString(this.key.GetValue("EShoeToken", string.Empty)); }
            set { this.Write("EShoeToken", value); }
        }
        public string CurrentTournament
        {
            get { return Convert.ToString(this.key.GetValue("CurrentTournament", string.Empty)); }
            set { this.Write("CurrentTournament", value); }
        }

        int ReadInt(string name, int defaultValue)
        {
            return Convert.ToInt32(this.key.GetValue(name, defaultValue));
        }

        /// <summary>
        /// Flushed at once, so another RegConfig, or the next start, reads the new value.
        /// </summary>
        void Write(string name, object value)
        {
            this.key.SetValue(name, value);
            this.key.Flush();
        }
    }
}
