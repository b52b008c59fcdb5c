#:project src
#:property PublishAot=false
// Starts the plug-in as the mod loader would, then tells for each piece named whether it is protected.
using FenneTro;
using UnityEngine;
using ValheimStructureImmunity;

new GameObject().AddComponent<FairBoats>();
foreach (var name in args)
{
    var piece = new GameObject();
    if (name == "ship")
        piece.AddComponent<Ship>();
    var isProtected = Plugin.IsProtectedPiece(piece.AddComponent<WearNTear>());
    Console.WriteLine(name + (isProtected ? ": protected" : ": not protected"));
}
