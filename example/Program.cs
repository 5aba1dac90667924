// Does the engine's part: runs the scripts in one scene and prints what they did.
using System.Reflection;
using UnityEngine;

// Builds a scene where the player and box scripts share one guide transform, then calls their
// methods by name: Start on all, a press on the box, five Update frames and a release, printing
// state in between.
Transform guide = new GameObject().transform;
guide.position = new Vector3(3, 0, 4);
NewPlayerMovement player = new GameObject().AddComponent<NewPlayerMovement>();
player.Guide = guide;
GameObject box = new(), limb = new();
box.transform.position = new Vector3(0, 0, -6);
// This downward velocity is set before the grab, so the later prints show any change from it.
box.AddComponent<Rigidbody>().velocity = -Vector3.UnitY;
GrabObject grab = box.AddComponent<GrabObject>();
grab.guide = guide;
limb.AddComponent<Rigidbody>();
ForceLimbs limbScript = limb.AddComponent<ForceLimbs>();

MonoBehaviour[] scene = { player, grab, limbScript };
Array.ForEach(scene, script => script.SendMessage("Start"));
grab.SendMessage("OnMouseDown");
for (int frame = 0; frame < 5; frame++)
{
    Array.ForEach(scene, script => script.SendMessage("Update"));
}
Console.WriteLine($"player {player.transform.position:0.##} facing {player.transform.forward:0.##}");
Console.WriteLine($"held {grab.transform.position:0.##} {grab.rb.velocity:0.##}, gravity {grab.rb.useGravity}");
grab.SendMessage("OnMouseUp");
Console.WriteLine($"thrown {grab.rb.velocity:0.##}, gravity {grab.rb.useGravity}");
// Reads the private rb field by reflection and prints false while it is null, which shows whether
// the script filled it.
Console.WriteLine($"limb body: {typeof(ForceLimbs).GetField("rb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(limbScript) is Rigidbody}");
