using UnityEngine;

public class hilf_geo_functions
{
	// winkel in grad wie in der welt: 0 = +z, 90 = +x (gost: vx = sin, vz = cos), -180 bis +180
	public static float get_worldwinkel_to_target(float x1, float z1, float x2, float z2)
	{
		return Mathf.Atan2(x2 - x1, z2 - z1) * Mathf.Rad2Deg;
	}

	// entfernung in meter auf dem boden (x/z), einheiten durch massstab
	public static float get_entfernung_to_target(float x1, float z1, float x2, float z2)
	{
		// Divides by init.massstab: with massstab 2, a 10-unit gap gives 5 metres.
		return Mathf.Sqrt((x2 - x1) * (x2 - x1) + (z2 - z1) * (z2 - z1)) / init.massstab;
	}
}
