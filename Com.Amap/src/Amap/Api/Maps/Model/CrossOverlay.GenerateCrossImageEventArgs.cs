/*
 * Carries the two values passed to a cross-image completion callback, a bitmap that may be null
 * and an int, as read-only P0 and P1 for event subscribers.
 */
namespace Com.Amap.Api.Maps.Model
{
    public partial class CrossOverlay
    {
        public class GenerateCrossImageEventArgs : global::System.EventArgs
        {
            private global::Android.Graphics.Bitmap? p0;

            public GenerateCrossImageEventArgs(global::Android.Graphics.Bitmap? p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            public global::Android.Graphics.Bitmap? P0 =>
                p0;

            private int p1;

            public int P1 =>
                p1;
        }
    }
}
