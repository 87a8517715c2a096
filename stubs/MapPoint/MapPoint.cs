// Stand-in for MapPoint's object model (a Windows host program that cannot run here): an
// application with one map that keeps pushpins in memory, with only what devMapPoint calls.
using System.Collections.Generic;

namespace MapPoint
{
    public class ApplicationClass
    {
        public ApplicationClass() { ActiveMap = new Map(); }
        public bool Visible { get; set; }
        public bool Running { get; private set; } = true;
        public Map ActiveMap { get; private set; }
        /// <summary>
        /// Quit here only sets Running to false; MapPoint's own Quit closes the running
        /// application.
        /// </summary>
        public void Quit() { Running = false; }
    }

    public class Location
    {
        public Location(double latitude, double longitude, double altitude) { Latitude = latitude; Longitude = longitude; Altitude = altitude; }
        public double Latitude { get; private set; }
        public double Longitude { get; private set; }
        public double Altitude { get; private set; }
    }

    public class Pushpin
    {
        internal Map map;
        public string Name { get; set; }
        public string Note { get; set; }
        public Location Location { get; set; }
        public void Delete() { map.Pushpins.Remove(this); }
    }

    public class Map
    {
        public readonly List<Pushpin> Pushpins = new List<Pushpin>();

        public Location GetLocation(double latitude, double longitude, double altitude) { return new Location(latitude, longitude, altitude); }

        public Pushpin AddPushpin(Location atLocation, string name)
        {
            var pushpin = new Pushpin { map = this, Name = name, Location = atLocation };
            Pushpins.Add(pushpin);
            return pushpin;
        }

        public Pushpin FindPushpin(string name) { return Pushpins.Find(p => p.Name == name); }
    }
}
