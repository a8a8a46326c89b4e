using System;


/// <summary>
/// Serializable so a value can be set in the inspector.
/// </summary>
[Serializable]
public enum ConstraintAxis
{
	// Summary:
	//     X Axis.
	X,
	// Summary:
	//     Y Axis.
	Y,
	// Summary:
	//     Z Axis.
	Z
}
