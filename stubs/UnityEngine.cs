// Stand-in for the Unity engine, with only the members that are called. The host moves Time.time on.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
	public void SendMessage(string methodName)
	{
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}
}

public class GameObject
{
	public bool activeSelf = true;
	public void SetActive(bool value) { activeSelf = value; }
}

public struct Color
{
	public float r, g, b, a;
	public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	public override string ToString() { return $"RGBA({r}, {g}, {b}, {a})"; }
}

public class Material
{
	Dictionary<string, Color> colors = new();
	public void SetColor(string name, Color color) { colors[name] = color; }
	public Color GetColor(string name) { return colors[name]; }
}

public static class PlayerPrefs
{
	static Dictionary<string, object> values = new();
	public static bool HasKey(string key) { return values.ContainsKey(key); }
	public static void SetInt(string key, int value) { values[key] = value; }
	public static int GetInt(string key) { return (int)values.GetValueOrDefault(key, 0); }
	public static void SetString(string key, string value) { values[key] = value; }
	/// <summary>
	/// A missing key gives null in this stub, unlike Unity, which returns an empty string.
	/// </summary>
	public static string GetString(string key) { return (string)values.GetValueOrDefault(key); }
}

public static class Time
{
	public static float time;
}

public static class Mathf
{
	public static float Floor(float f) { return System.MathF.Floor(f); }
}

public static class Random
{
	public static int Range(int min, int max) { return System.Random.Shared.Next(min, max); }
}

public static class Application
{
	public static string loadedLevelName;
	/// <summary>
	/// This stub only records the name; Unity would load that scene.
	/// </summary>
	public static void LoadLevel(string name) { loadedLevelName = name; }
}
