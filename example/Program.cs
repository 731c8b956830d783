// The start: does the engine's part for the game's menus.
using UnityEngine;

var canvas = new GameObject("Canvas");
var ui = canvas.AddComponent<UIController>();
// Gives every public GameObject field of the controller its own object, named after the field.
foreach (var field in typeof(UIController).GetFields().Where(field => field.FieldType == typeof(GameObject)))
    field.SetValue(ui, new GameObject(field.Name));
ui.panelSelectLevel.AddComponent<SelectLevel>().buttons = Objects("Button");
new GameObject("GameManager").AddComponent<GameManager>().maps = Objects("Map");
new GameObject("Main Camera").AddComponent<CameraManager>().backgrounds = Objects("Background");
new GameObject("Ads").AddComponent<GoogleMobileAdsDemoScript>();
// The canvas holds only the controller, so messages sent to it reach no other component.
canvas.SendMessage("Start");
string line;
while (!Application.quitCalled && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    Input.heldKey = line == "Escape" ? KeyCode.Escape : KeyCode.None;
    if (Input.heldKey == KeyCode.None)
        canvas.SendMessage(words[0], words.Length < 2 ? null : GameObject.all.Find(each => each.name == words[1]) ?? (object)int.Parse(words[1]));
    canvas.SendMessage("Update");
    Console.WriteLine(string.Join(" ", GameObject.all.Where(each => each.activeSelf).Select(each => each.name).Append("timeScale " + Time.timeScale)));
}

// Names run from 1 to 10, for example Map1 to Map10.
static GameObject[] Objects(string name) => Enumerable.Range(1, 10).Select(level => new GameObject(name + level)).ToArray();
