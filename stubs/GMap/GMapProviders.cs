// Stand-in for GMap.NET's map providers (not served here). A provider only names the map type:
// no tiles are fetched or drawn, GMapControl shows the name on its blank map.
namespace GMap.NET.MapProviders
{
    public class GMapProvider
    {
        internal GMapProvider(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString() => Name;
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider OpenStreetMap = new GMapProvider("OpenStreetMap");
        public static readonly GMapProvider OpenStreet4UMap = new GMapProvider("OpenStreet4UMap");
        public static readonly GMapProvider GoogleMap = new GMapProvider("GoogleMap");
        public static readonly GMapProvider GoogleHybridMap = new GMapProvider("GoogleHybridMap");
        public static readonly GMapProvider GoogleSatelliteMap = new GMapProvider("GoogleSatelliteMap");
    }
}
