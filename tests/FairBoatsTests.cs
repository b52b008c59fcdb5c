/*
 * Checks that after FairBoats is added, a piece carrying both Ship and WearNTear is reported
 * unprotected, while a piece with only WearNTear stays protected.
 */
using FenneTro;
using UnityEngine;
using ValheimStructureImmunity;
using Xunit;

public class FairBoatsTests
{
    [Fact]
    public void ShipsLoseProtectionWhileOtherPiecesKeepIt()
    {
        new GameObject().AddComponent<FairBoats>();
        var ship = new GameObject();
        ship.AddComponent<Ship>();
        Assert.False(Plugin.IsProtectedPiece(ship.AddComponent<WearNTear>()));
        Assert.True(Plugin.IsProtectedPiece(new GameObject().AddComponent<WearNTear>()));
    }
}
