// Plain stand-in for the Unity engine: only the members that src/ and Example.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class SerializeField : Attribute { }
	public class ExecuteInEditMode : Attribute { }
	public class AddComponentMenu : Attribute { public AddComponentMenu (string menuName, int order) { } }

	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Rect { public float width, height; }

	public class RectOffset { public int left, right, top, bottom; }

	public static class Mathf
	{
		public static int CeilToInt (float f) => (int)Math.Ceiling(f);
	}

	public class RectTransform
	{
		public Rect rect;
		public int childCount;
	}

	public class MonoBehaviour
	{
		public RectTransform transform = new();

		public void SendMessage (string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}

	public static class Resources
	{
		/// <summary>
		/// Does nothing in this stub, while Unity frees unreferenced assets asynchronously.
		/// </summary>
		public static void UnloadUnusedAssets () { }
	}

	public static class Application
	{
		public static int loadedLevel => Array.IndexOf(SceneManager.buildScenes, SceneManager.loadedScenes[^1]);
		public static void LoadLevel (int index) => SceneManager.LoadScene(SceneManager.buildScenes[index]);
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static string[] buildScenes = { };
		public static List<string> loadedScenes = new();

		/// <summary>
		/// Only appends the name to loadedScenes at once; Unity's single-mode load replaces the
		/// loaded scenes and finishes on a later frame.
		/// </summary>
		public static void LoadScene (string sceneName) => loadedScenes.Add(sceneName);
	}
}

namespace UnityEngine.UI
{
	public class GridLayoutGroup : MonoBehaviour
	{
		public Vector2 cellSize, spacing;
		public RectOffset padding = new();
		protected RectTransform rectTransform => transform;

		public virtual void CalculateLayoutInputHorizontal () { }
	}
}
