// The engine's part: builds one scene from the scripts, starts it and plays it.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

// Builds each object by adding components, sends Start to all of them, then drives one lightning
// strike, one Update pass at a fixed delta, a teleport with a flip, and a button click, printing
// state after each stage. Fields such as facing and ragnar are assigned after AddComponent has
// already run Awake, so they are set only by the time Start arrives.
var mainCamera = new GameObject("Main Camera");
Camera.main = mainCamera.AddComponent<Camera>();
var flash = mainCamera.AddComponent<FlashEffect>();
var sepia = mainCamera.AddComponent<SepiaTone>();
sepia.enabled = false;

var ragnar = new GameObject("Ragnar");
// SendMessage here does not check activeSelf, so Ragnar's components still receive Start and
// Update while hidden.
ragnar.SetActive(false);
var facing = ragnar.AddComponent<Facing>();
facing.enabled = false;
var horn = ragnar.AddComponent<Renderer>();
ragnar.AddComponent<VikingHorn>().facing = facing;

var princess = new GameObject("Princess");
var animator = princess.AddComponent<Animator>();
var mushroomPrincess = princess.AddComponent<MushroomPrincess>();

var sky = new GameObject("Lightning");
sky.AddComponent<Animator>();
sky.AddComponent<AudioSource>();
var lightning = sky.AddComponent<Lightning>();
lightning.OnGroundHit += mushroomPrincess.Frighten;

var gateObject = new GameObject("Gate");
var gate = gateObject.AddComponent<PortalGate>();
// Teleport copies this transform's position, so Ragnar takes the sky object's position at the
// moment of teleport.
gate.destination = sky.transform;
gateObject.AddComponent<ShowRagnarOnTeleported>().ragnar = ragnar;
gateObject.AddComponent<TurnSepiaOnTeleported>().sepia = sepia;
gateObject.AddComponent<TurnBehaviourOnTeleported>().behaviour = facing;

var buttonObject = new GameObject("Button");
var button = buttonObject.AddComponent<Button>();
buttonObject.AddComponent<LoadLevelButton>();
var textObject = new GameObject("Text");
textObject.transform.SetParent(buttonObject.transform);
var label = textObject.AddComponent<Text>();
label.text = "Button";

var scene = new[] { mainCamera, ragnar, princess, sky, gateObject, buttonObject, textObject };
Array.ForEach(scene, o => o.SendMessage("Start"));

lightning.Hit(new Vector3(4, 0, 0));
sky.SendMessage("GroundHitAnimationEvent");
// Set before Update so that FlashEffect subtracts 0.5 from its hold on this pass.
Time.deltaTime = 0.5f;
Array.ForEach(scene, o => o.SendMessage("Update"));
Console.WriteLine($"strike x {sky.transform.position.x}, flash {flash.strength}, frightened {animator.parameters["Frightened"]}");

gate.Teleport(ragnar.transform);
Console.Write($"horn {horn.enabled} -> ");
facing.Flip();
Console.WriteLine(horn.enabled);
Console.WriteLine($"ragnar shown {ragnar.activeSelf}, x {ragnar.transform.position.x}, sepia {sepia.enabled}, facing {facing.enabled}");

button.onClick.Invoke();
Console.WriteLine($"button {label.text}, interactable {button.interactable}, scenes {string.Join(",", SceneManager.loadedScenes)}");
