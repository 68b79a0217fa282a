/*
 * Fills the hole setup state of the partial Steuerung class from a hole number: name, par, the two
 * gost values, top camera offset and size, a few init flags, and tee and flag positions on the x/z
 * plane. get_app3_level_daten_1 covers 18 holes as nine pairs, where hole n and n+9 share a branch
 * that sets base values and then lets the back-nine case override part of them.
 * get_app3_level_daten_chipput covers nine short targets and moves only the flag. Any field a
 * branch does not assign keeps the value it held before the call.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour {
/// <summary>
/// neunerversatz folds holes 10–18 onto the branch of holes 1–9; for example loch 12 matches the
/// branch for 3, whose inner check 3+9 then selects "Relaxing Eagle". A loch outside 1–18 matches
/// no branch and changes nothing.
/// </summary>
public virtual void  get_app3_level_daten_1 ( int  loch  ){ int neunerversatz= 9 ;
if (loch == 1 || loch == 1+neunerversatz)
{
lochname = "White Dune Biotop";
lochpar = 5;
gosttw = 103;
gostts = 1;
topcamversatz= 60.0f;
topcamsize = 550.0f;
// Each position is written in two steps, x and then z, and both reuse the transform's current y,
// so the height is never changed here. The z write reads x back from the first write, so the two
// lines must stay in this order.
target_tee.position = new Vector3(695, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1676);	
  // The hole 10 block runs after the hole 1 values, so its assignments win, and topcamversatz 60
  // from above still applies because it is not reassigned here.
  if( loch == 1+neunerversatz){
 
topcamsize = 500.0f; lochpar = 4;
lochname = "Frogs Corner";
gosttw = 101; gostts = 1 ;
target_tee.position = new Vector3(861, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1715);	
}
// The flag is set after the inner block, so holes 1 and 10 share the flag at (1538, 1690) and both
// get sonnelinks 60.
target_flag.position = new Vector3(1538, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1690); 
init.sonnelinks = 60;
}
else if (loch == 2 || loch == 2+neunerversatz)
{
lochname = "Luetje Hoern Black"; lochpar = 4;
gosttw = 84; gostts = 3 ;
 topcamversatz = 60.0f;
target_tee.position = new Vector3(1448, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1725);	
 
  if( loch == 2+neunerversatz){
  // Hole 11 lowers the offset from the 60 set for hole 2 to 40, while hole 2 keeps topcamsize from
  // earlier state because neither case sets it.
  topcamversatz= 40.0f;
lochname = "Luetje Hoern Red"; lochpar = 4;
gosttw = 52; gostts = 7 ;
target_tee.position = new Vector3(1644, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1689);}
target_flag.position = new Vector3(1846, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1879);
init.sonnelinks = 60;
}
else if (loch == 3 || loch == 3+neunerversatz)
{ 

// This pair splits fully into separate blocks, and hole 12 assigns no topcamversatz, so it
// inherits whatever value was already there.
if( loch == 3+neunerversatz){  lochpar = 4; gosttw = 89; gostts = 1;
lochname = "Relaxing Eagle";
target_tee.position = new Vector3(974, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1476);
target_flag.position = new Vector3(1632, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1462);
}
else{   lochname = "Lakeballs Dream"; lochpar = 4; gosttw = 91; gostts = 3 ;   topcamversatz= 50.0f;
target_tee.position = new Vector3(1297, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1515);
target_flag.position = new Vector3(1921, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1585);}
       }
else if (loch == 4 || loch == 4+neunerversatz)
{
// Only hole 13 sets teeschlagernr to 7. Hole 4 leaves it unchanged, as do the other holes of this
// method except 8 and 16.
if( loch == 4+neunerversatz){ lochpar = 3;
init.teeschlagernr = 7;
gosttw = -89; gostts = 7 ;
lochname = "30 Feet to Top";
target_tee.position = new Vector3(1900, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1041);

	}
else
{ 	lochname = "Give me FIVE";	lochpar = 4;	gosttw = 78; gostts = 4 ;
	target_tee.position = new Vector3(959, target_tee.position.y, target_tee.position.z);
	target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 758);  	  
	 
 }	
 
 	// Holes 4 and 13 end at the same flag, (1635, 1039).
 	target_flag.position = new Vector3(1635, target_flag.position.y, target_flag.position.z);
	target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1039); 
}
else if (loch == 5 || loch == 5+neunerversatz)
{
if( loch == 5+neunerversatz){ lochname = "Relaxing Seagull" ;lochpar = 3; gosttw = 68; gostts = 8 ;       	 	 
target_tee.position = new Vector3(1657, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1179);
target_flag.position = new Vector3(1910, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1302);
}
else
{
	 lochname = "The Moon" ;lochpar = 4 ; gosttw = 107; gostts = 3 ;        	   
target_tee.position = new Vector3(938, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1404);
target_flag.position = new Vector3(1451, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1299);
}
}
else if (loch == 6 || loch == 6+neunerversatz)
{
lochname = "Fairways Creek"; lochpar = 5;
gosttw = 63; gostts = 5 ;  
// For hole 6 the gost pair becomes 73/1 when init.PP_gost is below 3. For hole 15 the block below
// overwrites the pair with 98/10 either way, so PP_gost only matters on hole 6.
if(init.PP_gost<3){gosttw = 73; gostts = 1 ;         } 
topcamversatz= -60.0f;
target_tee.position = new Vector3(1276, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1014);

if( loch == 6+neunerversatz){  lochpar = 4 ;gosttw = 98; gostts = 10 ;        	 	 
lochname = "Tripple Trouble";
target_tee.position = new Vector3(1563, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1193);
}
target_flag.position = new Vector3(1847, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1110);

}
else if (loch == 7 || loch == 7+neunerversatz)
{
// Both hole 7 and hole 16 use topcamsize 400, because hole 16 keeps it from this base block.
lochpar = 4; gosttw = -68; gostts = 9 ;        	 	 
lochname = "Boulders Green";
topcamsize = 400.0f;
target_tee.position = new Vector3(1315, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1183);

if(loch == 7+neunerversatz) { lochpar = 3; gosttw = 147; gostts = 12 ;       	 	 
lochname = "Albatros Reservat";
init.teeschlagernr = 7;
target_tee.position = new Vector3(972, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1476);
}
target_flag.position = new Vector3(1059, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1329);
}
else if (loch == 8 || loch == 8+neunerversatz)
{
lochname = "Beware of Ducks"; lochpar = 3; gosttw = 93 ;gostts = 11 ;         	 	 
target_tee.position = new Vector3(1012, target_tee.position.y, target_tee.position.z);
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1162);
 if(loch == 8+neunerversatz){lochpar = 4;  gosttw = 123; gostts = 4 ;lochname = "Lakeballs Heaven";
target_tee.position = new Vector3(816, target_tee.position.y, target_tee.position.z);
// This else belongs to the hole 17 check, so teeschlagernr becomes 7 on hole 8 only, and hole 17
// leaves it unchanged.
target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1302);}else init.teeschlagernr = 7;
target_flag.position = new Vector3(1194, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1126);
}
else if (loch == 9 || loch == 9+neunerversatz)
{
	// Hole 9 is tested directly. It is the only case here that sets cam_flughohekorrektur_auftee
	// and hohennebel to true, and hole 18 does not set them back.
	if(loch == 9){ init.cam_flughohekorrektur_auftee=true; lochname = "Monte e Mare"; lochpar = 3 ;init.hohennebel=true; gosttw = -42; gostts = 2 ;
	target_tee.position = new Vector3(1584, target_tee.position.y, target_tee.position.z);
	target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 392);}
else{lochname = "Little Grove"; lochpar = 5; gosttw = -128; gostts = 5 ;         	 	 
	target_tee.position = new Vector3(1561, target_tee.position.y, target_tee.position.z);
	target_tee.position = new Vector3(target_tee.position.x, target_tee.position.y, 1194);}

target_flag.position = new Vector3(1079, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 954);
}
}
/// <summary>
/// Par is 2 unless init.PP_tournr is 8, in which case it is 3. teeschlagernr is always set to 7
/// before the branch. No tee position is written here. A loch outside 1–9 still sets par and the
/// club, but leaves the name and the flag unchanged.
/// </summary>
public virtual void  get_app3_level_daten_chipput ( int  loch ){ 
	lochpar = 2 ;if(init.PP_tournr==8){lochpar = 3;}
	init.teeschlagernr = 7;
if (loch == 1)
{
// Shares its name with hole 16 of the course method, but the flag sits at (1076, 1348) instead of
// (1059, 1329).
lochname = "Albatros Reservat";
target_flag.position = new Vector3(1076, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1348);

}
else if (loch == 2)
{
lochname = "Little Rock";
target_flag.position = new Vector3(390, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 331);
}
else if (loch == 3)
{
lochname = "Flower Power" ;
target_flag.position = new Vector3(546, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 218);
}
else if (loch == 4)
{
// Same name as hole 15, with the flag slightly moved: (1836, 1116) here against (1847, 1110).
lochname = "Tripple Trouble" ;
target_flag.position = new Vector3(1836, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1116);
}
else if (loch == 5)
{
// These coordinates, (1194, 1126), match the flag of holes 8 and 17 exactly.
lochname = "Beware of Ducks";
target_flag.position = new Vector3(1194, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1126);
} 
else if (loch == 6)
{ 
// The flag lies close to that of holes 4 and 13, at (1637, 1048) against (1635, 1039).
lochname = "30 Feet to Top";
target_flag.position = new Vector3(1637, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1048);
}
else if (loch == 7)
{ 
lochname = "Seagulls Rock";
target_flag.position = new Vector3(64, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 274);
}
else if (loch == 8)
{ 
lochname = "Giggling Birdies";
target_flag.position = new Vector3(1945, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 929);
}
else if (loch == 9)
{ 
lochname = "Longhitter Beach" ;
target_flag.position = new Vector3(1530, target_flag.position.y, target_flag.position.z);
target_flag.position = new Vector3(target_flag.position.x, target_flag.position.y, 1941);
}
}
}
