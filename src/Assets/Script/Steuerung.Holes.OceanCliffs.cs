/*
 * Configures one of nineteen layouts chosen by the index loch, from 0 to 18, through a single
 * method that branches on that index. Each branch writes lochname and lochpar, moves target_tee
 * and target_flag, and for some indices places single_palm or single_palm2 and sets values on this
 * component and on init. A branch assigns only the fields it names, so every field it skips keeps
 * whatever value it held before the call. Any index outside 0 to 18 matches no branch and changes
 * nothing.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour 
{
	public virtual void  get_app4_level_daten_0(int loch)
	{
		// Index 0 puts the tee and the flag on the same x, 711, with z values 800 and 1500. The
		// flag therefore lies 700 units straight along z from the tee.
		if (loch == 0)
{
lochname="Driving Range";lochpar=3;
init.teeschlagernr=7;
//*tee
{var pos=target_tee.position;
// Transform.position returns a Vector3 copy, so each edit reads the value, changes one component
// and assigns it back. The x and z coordinates are written in separate blocks, and y keeps its
// current value, so only the horizontal placement changes.
pos.x=711;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=800;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=711;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1500;
target_flag.position=pos;
}
}
else if (loch == 1)
{
// Unlike index 0, this branch also sets gosttw, gostts, topcamsize and topcamversatz. The tee
// (1778, 111) and the flag (1778, 461) share x, so they are 350 units apart along z.
lochname="Lurking Bunkers";lochpar=3;
gosttw=-1.8f;
gostts=6;
init.teeschlagernr=7;
topcamsize=400;
topcamversatz=-30;
//*tee
{var pos=target_tee.position;
pos.x=1778;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=111;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1778;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=461;
target_flag.position=pos;
}//palm
{var pos=single_palm.position;
// single_palm is moved to (1710, 240) and then rotated with Quaternion.Euler, whose three angles
// are degrees about x, y and z.
pos.x=1710;
single_palm.position=pos;
}{var pos=single_palm.position;
pos.z=240;
single_palm.position=pos;
}single_palm.rotation=Quaternion.Euler(15,45,0);
}
else if (loch == 2)
{
// This branch and index 13 are the only ones that also place single_palm2.
lochname="Palm Twins";lochpar=5;
gosttw=-168.7f;
gostts=0;
topcamsize=650;
//*tee
{var pos=target_tee.position;
pos.x=1771;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1125;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1623;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=67;
target_flag.position=pos;
}//palm
{var pos=single_palm.position;
pos.x=1670;
single_palm.position=pos;
}{var pos=single_palm.position;
pos.z=679;
single_palm.position=pos;
}single_palm.rotation=Quaternion.Euler(30,-90,0);
//palm2
{var pos=single_palm2.position;
pos.x=1597;
single_palm2.position=pos;
}{var pos=single_palm2.position;
pos.z=109;
single_palm2.position=pos;
}single_palm2.rotation=Quaternion.Euler(10,248,0);

}
else if (loch == 3)
{
lochname="Tiny Matterhorn";lochpar=4;
gosttw=-181;
gostts=6;
//*tee
{var pos=target_tee.position;
pos.x=1923;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=946;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1834;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=246;
target_flag.position=pos;
}
}
else if (loch == 4)
{
lochname="The Gate";lochpar=4;
gosttw=-109;
gostts=2;
//*tee
{var pos=target_tee.position;
pos.x=678;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=904;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=80;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=712;
target_flag.position=pos;
}
}
else if (loch == 5)
{
lochname="NoWay Cliffs";lochpar=4;
// init.minimumlevelforout is set here and at indices 6, 7, 8, 11, 13, 16 and 17. The other
// branches leave it untouched.
init.minimumlevelforout=98;
gosttw=3.46f;
gostts=2;
// gost_forceprecise becomes true only when init.PP_gost is below 3, for example 2. For 3 or more
// it is not assigned at all, and no branch here ever sets it to false.
if (init.PP_gost < 3) gost_forceprecise=true;
//*tee
{var pos=target_tee.position;
pos.x=101;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1244;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=125;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1857;
target_flag.position=pos;
}
}
else if (loch == 6){
lochname="Canyon Creek";lochpar=5;
init.minimumlevelforout=78;
gosttw=41.3f;
gostts=3;
topcamsize=550;
topcamversatz=-70;
//*tee
{var pos=target_tee.position;
pos.x=128;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1579;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=718;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1929;
target_flag.position=pos;
}
// init.sonnelinks receives 60 only here and at index 14.
init.sonnelinks=60;
}
else if (loch == 7){
lochname="Eagles Ambrush";lochpar=4;
init.minimumlevelforout=82;
init.teeschlagernr=7;
gosttw=0.25f;
gostts=7;
topcamsize=400;
//*tee
{var pos=target_tee.position;
pos.x=171;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1040;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=166;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1434;
target_flag.position=pos;
}
}
else if (loch == 8){
lochname="The Keyhole";lochpar=4;
init.minimumlevelforout=33;
gosttw=-70.79f;
gostts=8;
topcamsize=400;
//*tee
{var pos=target_tee.position;
pos.x=376;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1437;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=54;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1540;
target_flag.position=pos;
}
}
else if (loch == 9){
lochname="Dogleg Bay";
gostts=4;
lochpar=4;
gosttw=79.2f;
// gost2x and gost2z are assigned only here and at index 15.
gost2x=1894;gost2z=1247;
topcamversatz=-40;
//*tee
{var pos=target_tee.position;
pos.x=1177;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1244;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1912;
target_flag.position=pos;
}{var pos=target_flag.position;
// The tee and the flag share z = 1244, so the 735-unit span (1912 − 1177) runs purely along x.
pos.z=1244;
target_flag.position=pos;
}
}
else if (loch == 10){
lochname="Green on the Rocks";lochpar=4;
gosttw=-130.49f;
gostts=4;
//*tee
{var pos=target_tee.position;
pos.x=692;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1302;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
// Fractional coordinates need the f suffix, because pos.x and pos.z are floats and a plain double
// literal would not convert implicitly.
pos.x=349.8f;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=930.8f;
target_flag.position=pos;
}}
else if (loch == 11){
lochname="Sunset Point";lochpar=3;
init.minimumlevelforout=33;
gosttw=64;
gostts=10;
init.teeschlagernr=7;
//*tee
{var pos=target_tee.position;
pos.x=830;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1817;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1025;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1912;
target_flag.position=pos;
}}
else if (loch == 12){
lochname="Oasis Beach";lochpar=5;
gosttw=97.84f;
gostts=0;
topcamversatz=40;
topcamsize=600;
//*tee
{var pos=target_tee.position;
pos.x=789;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1843;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1745;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1875;
target_flag.position=pos;
}}
else if (loch == 13){
lochname="Karma Cliffs Seven";lochpar=5;
init.minimumlevelforout=37;
gosttw=153;
gostts=8;
topcamversatz=-50;
//tee
{var pos=target_tee.position;
pos.x=43;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1196;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=71;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=487;
target_flag.position=pos;
}//palm
{var pos=single_palm.position;
// The two palms in this branch sit 4 units apart in x and 8 in z, at (20, 600) and (24, 608).
pos.x=20;
single_palm.position=pos;
}{var pos=single_palm.position;
pos.z=600;
single_palm.position=pos;
}single_palm.rotation=Quaternion.Euler(20,-90,0);
//palm2
{var pos=single_palm2.position;
pos.x=24;
single_palm2.position=pos;
}{var pos=single_palm2.position;
pos.z=608;
single_palm2.position=pos;
}single_palm2.rotation=Quaternion.Euler(10,248,0);

}
else if (loch == 14)
{
lochname="Easy Going";lochpar=3;
gosttw=178;
gostts=8;
init.teeschlagernr=7;
//*tee
{var pos=target_tee.position;
pos.x=1466;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=340;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1474;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=58;
target_flag.position=pos;
}//tree
{var pos=single_palm.position;
// The tree here is the same single_palm transform used by the other branches, with a steeper
// 75-degree tilt about x.
pos.x=1491;
single_palm.position=pos;
}{var pos=single_palm.position;
pos.z=331;
single_palm.position=pos;
}single_palm.rotation=Quaternion.Euler(75,-45,0);
init.sonnelinks=60;
}
else if (loch == 15)
{
lochname="Take Five";
// This is the same conditional rule as index 5: gost_forceprecise is set only when init.PP_gost is
// below 3.
if (init.PP_gost < 3) gost_forceprecise=true;
lochpar=5;
gosttw=36;
gostts=3;
gost2x=1054;gost2z=1739;
topcamversatz=-50;
//*tee
{var pos=target_tee.position;
pos.x=491;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1263;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1108;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1758;
target_flag.position=pos;
}}
else if (loch == 16){
lochname="Smirking Trees";lochpar=4;
init.minimumlevelforout=63;
gosttw=-144.4f;
gostts=3;
topcamsize=350;
topcamversatz=20;
//*tee
{var pos=target_tee.position;
pos.x=660;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1613;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=410;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1232;
target_flag.position=pos;
}}
else if (loch == 17){
lochname="Sky Ramp";
lochpar=5;
init.minimumlevelforout=46;
gosttw=140.5f;
gostts=0;
topcamversatz=60;
topcamsize=600;
//*tee
{var pos=target_tee.position;
// This tee lands at (661.6, 1615.6), within 1.6 units in x and 2.6 in z of index 16's tee at (660,
// 1613).
pos.x=661.6f;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=1615.6f;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1324;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=1111;
target_flag.position=pos;
}}
else if (loch == 18)
{
lochname="Tiny Rock";lochpar=3;
init.teeschlagernr=7;
gosttw=43.53f;
gostts=10;
// gostschwungvorgabe is assigned only in this branch. Every other index leaves its earlier value
// in place.
gostschwungvorgabe=1.03f;
topcamsize=300;
//*tee
{var pos=target_tee.position;
pos.x=1816;
target_tee.position=pos;
}{var pos=target_tee.position;
pos.z=93;
target_tee.position=pos;
}//flag
{var pos=target_flag.position;
pos.x=1964;
target_flag.position=pos;
}{var pos=target_flag.position;
pos.z=249;
target_flag.position=pos;
}//palm
{var pos=single_palm.position;
// These palm coordinates and this rotation repeat index 1 exactly: position (1710, 240) and Euler
// angles (15, 45, 0).
pos.x=1710;
single_palm.position=pos;
}{var pos=single_palm.position;
pos.z=240;
single_palm.position=pos;
}single_palm.rotation=Quaternion.Euler(15,45,0);
}
}
}
