/*
 * Holds a box kind, one of four enum values and GOLD by default, for other code to read.
 */
using UnityEngine;

public class MysteryBox : Rod {

	public enum MysteryType {GOLD, STRENGTH, BOOMB, BOOM2X}

	public MysteryType boxType = MysteryType.GOLD;

}
