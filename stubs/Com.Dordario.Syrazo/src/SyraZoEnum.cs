// Stand-in for the way the binding exposes the SyraZo library's Java enums: one instance per constant,
// reached through static properties and compared by reference.
namespace Com.Dordario.Syrazo
{
    public abstract class SyraZoEnum : Java.Lang.Object
    {
        private readonly string mName;

        protected SyraZoEnum(string name) { mName = name; }

        public override string ToString() => mName;
    }
}
