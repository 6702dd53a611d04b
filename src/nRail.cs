/*
 * Declares a public serializable enum whose three values, Rail, Rail2 and RailShow, are numbered 0
 * to 2.
 */
using UnityEngine;

[System.Serializable]
public enum nRail
{
	Rail,
	Rail2,
	RailShow
}
