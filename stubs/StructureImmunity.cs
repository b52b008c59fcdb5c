// Stand-in for the Structure Immunity mod: it protects every piece from damage.
namespace ValheimStructureImmunity
{
    public class Plugin
    {
        public static bool IsProtectedPiece(WearNTear wearNTear) => wearNTear != null;
    }
}
