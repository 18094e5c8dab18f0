// Stand-in for the analytics service behind Analytics.TrackView, which can't be had here.
// It records nothing and never throws or blocks.
namespace com.torroria
{
    public static class Analytics
    {
        public static void TrackView(string viewName)
        {
        }
    }
}
