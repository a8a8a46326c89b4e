/*
 * Lists three kinds of terrain feature: mountains, hills and plateaus.
 */
using System;

[Serializable]
public enum FeatureType
{
	Mountains,
	Hills,
	Plateaus,
}
