namespace HSScoreKeeper
{
    /// <summary>
    /// One item of a bound list: ID is the value a combo selects by, Display the text it shows.
    /// </summary>
    public class ControlLoader
    {
        string id;
        string display;

        public ControlLoader(string ID, string Display)
        {
            this.id = ID;
            this.display = Display;
        }

        public string ID
        {
            get { return this.id; }
        }
        public string Display
        {
            get { return this.display; }
        }
    }
}
