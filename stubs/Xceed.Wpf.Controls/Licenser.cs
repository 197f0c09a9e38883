// Stand-in for Xceed's Licenser: the key is stored as given; no key is made or checked here.
namespace Xceed.Wpf.DataGrid
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }
}
