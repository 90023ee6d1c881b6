namespace ValleRa
{
    /// <summary>
    /// A catalogue entry as AircraftDatabase reads it.
    /// </summary>
    public class AircraftData
    {
        public string dbName;
        public int dbEntryYear;
        public bool isHidden;
        public bool isExperimental;
    }
}
