// Plays a short scene as Unity would: it makes the objects and calls their Start, Update and OnTriggerEnter.
using System;
using UnityEngine;

// Builds a tagged player with 100 health and a missile, runs the missile through twenty updates of
// 0.1 s each, fires its trigger with a collider on the player, and prints the distance and the
// remaining health; then it calls the HeyzapController's ad methods twice each, shows a banner and
// sends an Escape key-up.
var player = new GameObject { tag = PlayerController.Tag_PlayerMainBody };
player.transform.position = new Vector3(10, 0, 20);
player.AddComponent<PlayerController>().health = 100;

var missile = new GameObject().AddComponent<HomingMissile>();
missile.speed = 10;
missile.homingSensitivity = 0.1f;
missile.willDamage = 30;
missile.SendMessage("Start");
missile.HasActivated = true;
Time.deltaTime = 0.1f;
for (int i = 0; i < 20; i++)
	missile.SendMessage("Update");
Console.WriteLine("missile " + Vector3.Distance(missile.transform.position, player.transform.position).ToString("F1") + " from player");

missile.SendMessage("OnTriggerEnter", player.AddComponent<Collider>());
Console.WriteLine("player health " + player.GetComponent<PlayerController>().health);

var ads = new GameObject().AddComponent<HeyzapController>();
ads.SendMessage("Start");
ads.PresentInterstitialAds();
ads.PresentInterstitialAds();
ads.PresentRewardedVideoAds();
ads.PresentRewardedVideoAds();
ads.ShowBanner();
// keyUp is never cleared, so both of the following updates see Escape released.
Input.keyUp = KeyCode.Escape;
ads.SendMessage("Update");
ads.SendMessage("Update");
