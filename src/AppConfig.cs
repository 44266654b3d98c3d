/*
 * Static tables shared app-wide: three parallel 28-entry arrays describe characters by index.
 */
using UnityEngine;

public class AppConfig : MonoBehaviour {

	public static int AppVersion = 100;

	public static string[] charaterNames = new string[] {"Chick", "Blue Bird", "Frog", "Bear", "Koala", "Cat", "Cow", "Monkey", "Elephant", "Mouse", "Bee", "Alligator", "Rabbit", "Pig", "Dog", "Owl", "Sheep", "Racoon", "Dolphin", "Deer", "Fox", "Giraffe", "Panda", "Tiger", "Penguin", "Rabbit In Beanie", "Lion", "Unicorn"};
	/// <summary>
	/// Index i lines up with charaterNames[i] and charaterCoinPlus[i], so adding a character means
	/// extending all three; index 1, Blue Bird, costs 500 with coin plus 5.
	/// </summary>
	public static int[] charaterUnlockCoins = new int[] { 0, 500, 700, 1000, 1500, 2000, 2500, 3000, 3000, 3500, 4000, 4000, 4500, 5000, 5000, 5500, 6000, 6000, 6500, 7000, 7000, 7500, 8000, 8000, 8500, 9000, 9500, 10000};
	public static int[] charaterCoinPlus = new int[] { 0,  5, 7,  7, 10, 10, 10, 10, 12, 12, 12, 15, 15, 15, 17, 17, 17, 20, 20, 20, 25, 25, 25, 30, 30, 35, 40, 50};
}
