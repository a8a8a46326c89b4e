// Stand-in for the Unity engine (not Unity itself): immediate-mode GUI, drawing nothing, with clicks on buttons.
namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture { }

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	// Translation and scale only: the scripts give no rotation.
	public struct Matrix4x4
	{
		Vector3 position, scale;

		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4 { position = position, scale = scale };
		}

		internal Vector3 InverseMultiplyPoint(Vector3 point)
		{
			return new Vector3((point.x - position.x) / scale.x, (point.y - position.y) / scale.y, 0);
		}
	}

	public class GUIStyleState
	{
		readonly GUIStyle style;
		Texture2D picture;
		internal GUIStyleState(GUIStyle style) { this.style = style; }

		public Texture2D background
		{
			get { return picture; }
			set { picture = value; Player.Print(style.name + " shows " + value?.name); }
		}
	}

	public class GUIStyle
	{
		public string name;
		public GUIStyleState normal;
		public GUIStyle() { normal = new GUIStyleState(this); }
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));

		public static void Box(Rect position, string text, GUIStyle style) { }

		// True in the frame of a tap whose point, taken back through matrix, lies in the rect.
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Vector3 point = matrix.InverseMultiplyPoint(Input.mousePosition);
			return Input.GetMouseButtonDown(0) && point.x >= position.x && point.x < position.x + position.width
				&& point.y >= position.y && point.y < position.y + position.height;
		}
	}
}
