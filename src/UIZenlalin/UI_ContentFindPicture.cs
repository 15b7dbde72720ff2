/*
 * Binds a FairyGUI component's children, its first controller and its first three transitions to
 * typed public fields, so other code can reach them by field instead of by index. CreateInstance
 * asks UIPackage to build the "ContentFindPicture" item of the "UIZenlalin" package, and
 * ConstructFromXML then fills every field by position once the base class has built the children.
 * Until that override has run, all fields are null. Each field is tied to a position, not a name,
 * so adding, removing or reordering children in the package data shifts every later binding. Such
 * a shift either binds the wrong object or makes a cast throw InvalidCastException.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	/// <summary>
	/// Every field is public and writable, but assigning one only replaces this class's reference.
	/// The child in the component's display list stays where it is, so the child list and the field
	/// can drift apart.
	/// </summary>
	public class UI_ContentFindPicture : GComponent
	{
		/// <summary>
		/// Only controller 0 gets a field. Any further controllers on the component stay reachable
		/// only through the base class lookups.
		/// </summary>
		public Controller m_c1;
		/// <summary>
		/// Bound to child index 0 although its suffix is the highest of all fields, so the numeric
		/// suffix says nothing about position. Index 0 is also the first child in FairyGUI's
		/// drawing order, beneath the others.
		/// </summary>
		public UI_UIBackBlue m_n686;
		/// <summary>
		/// The three UI_xianzhi fields take indices 1, 2 and 3 in declaration order.
		/// </summary>
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		/// <summary>
		/// The two GGraph fields take indices 4 and 5 and use the framework's plain graph type
		/// rather than a custom class.
		/// </summary>
		public GGraph m_n54;
		public GGraph m_n55;
		/// <summary>
		/// Starts a run of 240 avatar-type slots covering indices 6 to 245. From m_n440 up to
		/// m_n518 the index is the suffix minus 434; for example, m_n457 sits at 457 − 434 = 23.
		/// </summary>
		public UI_touxiangLang m_n440;
		public UI_touxiangLang m_n441;
		public UI_touxiangLang m_n442;
		public UI_touxiangLang m_n443;
		public UI_touxiangLang m_n444;
		public UI_touxiangLang m_n445;
		public UI_touxiangLang m_n446;
		public UI_touxiangLang m_n447;
		public UI_touxiangLang m_n448;
		public UI_touxiangLang m_n449;
		public UI_touxiangLang m_n450;
		public UI_touxiangLang m_n451;
		public UI_touxiangLang m_n452;
		public UI_touxiangLang m_n453;
		public UI_touxiangLang m_n454;
		public UI_touxiangLang m_n455;
		public UI_touxiangLang m_n456;
		/// <summary>
		/// The first of the five UI_touxiangErHa slots, at index 23. The others are at 74, 142, 154
		/// and 179, and every remaining slot from 6 to 245 is UI_touxiangLang.
		/// </summary>
		public UI_touxiangErHa m_n457;
		public UI_touxiangLang m_n458;
		public UI_touxiangLang m_n459;
		public UI_touxiangLang m_n460;
		public UI_touxiangLang m_n461;
		public UI_touxiangLang m_n462;
		public UI_touxiangLang m_n463;
		public UI_touxiangLang m_n464;
		public UI_touxiangLang m_n465;
		public UI_touxiangLang m_n466;
		public UI_touxiangLang m_n467;
		public UI_touxiangLang m_n468;
		public UI_touxiangLang m_n469;
		public UI_touxiangLang m_n470;
		public UI_touxiangLang m_n471;
		public UI_touxiangLang m_n472;
		public UI_touxiangLang m_n473;
		public UI_touxiangLang m_n474;
		public UI_touxiangLang m_n475;
		public UI_touxiangLang m_n476;
		public UI_touxiangLang m_n477;
		public UI_touxiangLang m_n478;
		public UI_touxiangLang m_n479;
		public UI_touxiangLang m_n480;
		public UI_touxiangLang m_n481;
		public UI_touxiangLang m_n482;
		public UI_touxiangLang m_n483;
		public UI_touxiangLang m_n484;
		public UI_touxiangLang m_n485;
		public UI_touxiangLang m_n486;
		public UI_touxiangLang m_n487;
		public UI_touxiangLang m_n488;
		public UI_touxiangLang m_n489;
		public UI_touxiangLang m_n490;
		public UI_touxiangLang m_n491;
		public UI_touxiangLang m_n492;
		public UI_touxiangLang m_n493;
		public UI_touxiangLang m_n494;
		public UI_touxiangLang m_n495;
		public UI_touxiangLang m_n496;
		public UI_touxiangLang m_n497;
		public UI_touxiangLang m_n498;
		public UI_touxiangLang m_n499;
		public UI_touxiangLang m_n500;
		public UI_touxiangLang m_n501;
		public UI_touxiangLang m_n502;
		public UI_touxiangLang m_n503;
		public UI_touxiangLang m_n504;
		public UI_touxiangLang m_n505;
		public UI_touxiangLang m_n506;
		public UI_touxiangLang m_n507;
		/// <summary>
		/// UI_touxiangErHa at index 74 (508 − 434), between two UI_touxiangLang slots.
		/// </summary>
		public UI_touxiangErHa m_n508;
		public UI_touxiangLang m_n509;
		public UI_touxiangLang m_n510;
		public UI_touxiangLang m_n511;
		public UI_touxiangLang m_n512;
		public UI_touxiangLang m_n513;
		public UI_touxiangLang m_n514;
		public UI_touxiangLang m_n515;
		public UI_touxiangLang m_n516;
		public UI_touxiangLang m_n517;
		public UI_touxiangLang m_n518;
		/// <summary>
		/// No m_n519 exists, so m_n520 takes index 85 right after m_n518 at 84. From here the
		/// suffix-to-index offset changes.
		/// </summary>
		public UI_touxiangLang m_n520;
		/// <summary>
		/// m_n521 and m_n522 are also absent, so m_n523 takes index 86. From here up to m_n602 the
		/// index is the suffix minus 437.
		/// </summary>
		public UI_touxiangLang m_n523;
		public UI_touxiangLang m_n524;
		public UI_touxiangLang m_n525;
		public UI_touxiangLang m_n526;
		public UI_touxiangLang m_n527;
		public UI_touxiangLang m_n528;
		public UI_touxiangLang m_n529;
		public UI_touxiangLang m_n530;
		public UI_touxiangLang m_n531;
		public UI_touxiangLang m_n532;
		public UI_touxiangLang m_n533;
		public UI_touxiangLang m_n534;
		public UI_touxiangLang m_n535;
		public UI_touxiangLang m_n536;
		public UI_touxiangLang m_n537;
		public UI_touxiangLang m_n538;
		public UI_touxiangLang m_n539;
		public UI_touxiangLang m_n540;
		public UI_touxiangLang m_n541;
		public UI_touxiangLang m_n542;
		public UI_touxiangLang m_n543;
		public UI_touxiangLang m_n544;
		public UI_touxiangLang m_n545;
		public UI_touxiangLang m_n546;
		public UI_touxiangLang m_n547;
		public UI_touxiangLang m_n548;
		public UI_touxiangLang m_n549;
		public UI_touxiangLang m_n550;
		public UI_touxiangLang m_n551;
		public UI_touxiangLang m_n552;
		public UI_touxiangLang m_n553;
		public UI_touxiangLang m_n554;
		public UI_touxiangLang m_n555;
		public UI_touxiangLang m_n556;
		public UI_touxiangLang m_n557;
		public UI_touxiangLang m_n558;
		public UI_touxiangLang m_n559;
		public UI_touxiangLang m_n560;
		public UI_touxiangLang m_n561;
		public UI_touxiangLang m_n562;
		public UI_touxiangLang m_n563;
		public UI_touxiangLang m_n564;
		public UI_touxiangLang m_n565;
		public UI_touxiangLang m_n566;
		public UI_touxiangLang m_n567;
		public UI_touxiangLang m_n568;
		public UI_touxiangLang m_n569;
		public UI_touxiangLang m_n570;
		public UI_touxiangLang m_n571;
		public UI_touxiangLang m_n572;
		public UI_touxiangLang m_n573;
		public UI_touxiangLang m_n574;
		public UI_touxiangLang m_n575;
		public UI_touxiangLang m_n576;
		public UI_touxiangLang m_n577;
		public UI_touxiangLang m_n578;
		/// <summary>
		/// UI_touxiangErHa at index 142 (579 − 437).
		/// </summary>
		public UI_touxiangErHa m_n579;
		public UI_touxiangLang m_n580;
		public UI_touxiangLang m_n581;
		public UI_touxiangLang m_n582;
		public UI_touxiangLang m_n583;
		public UI_touxiangLang m_n584;
		public UI_touxiangLang m_n585;
		public UI_touxiangLang m_n586;
		public UI_touxiangLang m_n587;
		public UI_touxiangLang m_n588;
		public UI_touxiangLang m_n589;
		public UI_touxiangLang m_n590;
		/// <summary>
		/// UI_touxiangErHa at index 154 (591 − 437).
		/// </summary>
		public UI_touxiangErHa m_n591;
		public UI_touxiangLang m_n592;
		public UI_touxiangLang m_n593;
		public UI_touxiangLang m_n594;
		public UI_touxiangLang m_n595;
		public UI_touxiangLang m_n596;
		public UI_touxiangLang m_n597;
		public UI_touxiangLang m_n598;
		public UI_touxiangLang m_n599;
		public UI_touxiangLang m_n600;
		public UI_touxiangLang m_n601;
		public UI_touxiangLang m_n602;
		/// <summary>
		/// m_n603 is absent, so m_n604 takes index 166 right after m_n602 at 165. From here on the
		/// index is the suffix minus 438.
		/// </summary>
		public UI_touxiangLang m_n604;
		public UI_touxiangLang m_n605;
		public UI_touxiangLang m_n606;
		public UI_touxiangLang m_n607;
		public UI_touxiangLang m_n608;
		public UI_touxiangLang m_n609;
		public UI_touxiangLang m_n610;
		public UI_touxiangLang m_n611;
		public UI_touxiangLang m_n612;
		public UI_touxiangLang m_n613;
		public UI_touxiangLang m_n614;
		public UI_touxiangLang m_n615;
		public UI_touxiangLang m_n616;
		/// <summary>
		/// UI_touxiangErHa at index 179 (617 − 438), the last of the five.
		/// </summary>
		public UI_touxiangErHa m_n617;
		public UI_touxiangLang m_n618;
		public UI_touxiangLang m_n619;
		public UI_touxiangLang m_n620;
		public UI_touxiangLang m_n621;
		public UI_touxiangLang m_n622;
		public UI_touxiangLang m_n623;
		public UI_touxiangLang m_n624;
		public UI_touxiangLang m_n625;
		public UI_touxiangLang m_n626;
		public UI_touxiangLang m_n627;
		public UI_touxiangLang m_n628;
		public UI_touxiangLang m_n629;
		public UI_touxiangLang m_n630;
		public UI_touxiangLang m_n631;
		public UI_touxiangLang m_n632;
		public UI_touxiangLang m_n633;
		public UI_touxiangLang m_n634;
		public UI_touxiangLang m_n635;
		public UI_touxiangLang m_n636;
		public UI_touxiangLang m_n637;
		public UI_touxiangLang m_n638;
		public UI_touxiangLang m_n639;
		public UI_touxiangLang m_n640;
		public UI_touxiangLang m_n641;
		public UI_touxiangLang m_n642;
		public UI_touxiangLang m_n643;
		public UI_touxiangLang m_n644;
		public UI_touxiangLang m_n645;
		public UI_touxiangLang m_n646;
		public UI_touxiangLang m_n647;
		public UI_touxiangLang m_n648;
		public UI_touxiangLang m_n649;
		public UI_touxiangLang m_n650;
		public UI_touxiangLang m_n651;
		public UI_touxiangLang m_n652;
		public UI_touxiangLang m_n653;
		public UI_touxiangLang m_n654;
		public UI_touxiangLang m_n655;
		public UI_touxiangLang m_n656;
		public UI_touxiangLang m_n657;
		public UI_touxiangLang m_n658;
		public UI_touxiangLang m_n659;
		public UI_touxiangLang m_n660;
		public UI_touxiangLang m_n661;
		public UI_touxiangLang m_n662;
		public UI_touxiangLang m_n663;
		public UI_touxiangLang m_n664;
		public UI_touxiangLang m_n665;
		public UI_touxiangLang m_n666;
		public UI_touxiangLang m_n667;
		public UI_touxiangLang m_n668;
		public UI_touxiangLang m_n669;
		public UI_touxiangLang m_n670;
		public UI_touxiangLang m_n671;
		public UI_touxiangLang m_n672;
		public UI_touxiangLang m_n673;
		public UI_touxiangLang m_n674;
		public UI_touxiangLang m_n675;
		public UI_touxiangLang m_n676;
		public UI_touxiangLang m_n677;
		public UI_touxiangLang m_n678;
		public UI_touxiangLang m_n679;
		public UI_touxiangLang m_n680;
		public UI_touxiangLang m_n681;
		public UI_touxiangLang m_n682;
		/// <summary>
		/// Last child slot, index 245 (683 − 438), so the binding code expects at least 246
		/// children.
		/// </summary>
		public UI_touxiangLang m_n683;
		/// <summary>
		/// The three transitions take transition indices 0, 1 and 2. Any further transitions get no
		/// field.
		/// </summary>
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public const string URL = "ui://nttwkbgriqb0vx";

		/// <summary>
		/// Builds a new instance from the loaded package. The "UIZenlalin" package must already be
		/// added to UIPackage, or there is nothing to create the item from.
		/// </summary>
		public static UI_ContentFindPicture CreateInstance()
		{
			// The cast only succeeds when the framework has built this item as
			// UI_ContentFindPicture, that is, when the package item is mapped to this class.
			// Otherwise the cast throws InvalidCastException; a null result would pass through the
			// cast as null.
			return (UI_ContentFindPicture)UIPackage.CreateObject("UIZenlalin","ContentFindPicture");
		}

		/// <summary>
		/// Runs during construction, after the base class has read the component data. It only
		/// reads the resulting child, controller and transition lists and stores typed references
		/// to them, so it adds no children of its own.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			// Has to come first: the base call builds the children, controllers and transitions
			// that every lookup below reads by index. Calling GetChildAt before it would find an
			// empty child list.
			base.ConstructFromXML(xml);

			// Controller 0, the first one defined on the component.
			m_c1 = GetControllerAt(0);
			// The cast fails if the child at index 0 is not a UI_UIBackBlue, for instance after a
			// layer is moved to the bottom in the package data.
			m_n686 = (UI_UIBackBlue)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			// Indices 4 and 5 are cast to GGraph, so these two children must remain plain graph
			// objects and not custom components.
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			// First of the long run of positional casts; each one checks that the child at that
			// index is of the field's exact type or derived from it.
			m_n440 = (UI_touxiangLang)GetChildAt(6);
			m_n441 = (UI_touxiangLang)GetChildAt(7);
			m_n442 = (UI_touxiangLang)GetChildAt(8);
			m_n443 = (UI_touxiangLang)GetChildAt(9);
			m_n444 = (UI_touxiangLang)GetChildAt(10);
			m_n445 = (UI_touxiangLang)GetChildAt(11);
			m_n446 = (UI_touxiangLang)GetChildAt(12);
			m_n447 = (UI_touxiangLang)GetChildAt(13);
			m_n448 = (UI_touxiangLang)GetChildAt(14);
			m_n449 = (UI_touxiangLang)GetChildAt(15);
			m_n450 = (UI_touxiangLang)GetChildAt(16);
			m_n451 = (UI_touxiangLang)GetChildAt(17);
			m_n452 = (UI_touxiangLang)GetChildAt(18);
			m_n453 = (UI_touxiangLang)GetChildAt(19);
			m_n454 = (UI_touxiangLang)GetChildAt(20);
			m_n455 = (UI_touxiangLang)GetChildAt(21);
			m_n456 = (UI_touxiangLang)GetChildAt(22);
			// Index 23 must hold a UI_touxiangErHa. Swapping it with a neighbouring
			// UI_touxiangLang in the package data would make this cast, or the neighbour's cast,
			// throw.
			m_n457 = (UI_touxiangErHa)GetChildAt(23);
			m_n458 = (UI_touxiangLang)GetChildAt(24);
			m_n459 = (UI_touxiangLang)GetChildAt(25);
			m_n460 = (UI_touxiangLang)GetChildAt(26);
			m_n461 = (UI_touxiangLang)GetChildAt(27);
			m_n462 = (UI_touxiangLang)GetChildAt(28);
			m_n463 = (UI_touxiangLang)GetChildAt(29);
			m_n464 = (UI_touxiangLang)GetChildAt(30);
			m_n465 = (UI_touxiangLang)GetChildAt(31);
			m_n466 = (UI_touxiangLang)GetChildAt(32);
			m_n467 = (UI_touxiangLang)GetChildAt(33);
			m_n468 = (UI_touxiangLang)GetChildAt(34);
			m_n469 = (UI_touxiangLang)GetChildAt(35);
			m_n470 = (UI_touxiangLang)GetChildAt(36);
			m_n471 = (UI_touxiangLang)GetChildAt(37);
			m_n472 = (UI_touxiangLang)GetChildAt(38);
			m_n473 = (UI_touxiangLang)GetChildAt(39);
			m_n474 = (UI_touxiangLang)GetChildAt(40);
			m_n475 = (UI_touxiangLang)GetChildAt(41);
			m_n476 = (UI_touxiangLang)GetChildAt(42);
			m_n477 = (UI_touxiangLang)GetChildAt(43);
			m_n478 = (UI_touxiangLang)GetChildAt(44);
			m_n479 = (UI_touxiangLang)GetChildAt(45);
			m_n480 = (UI_touxiangLang)GetChildAt(46);
			m_n481 = (UI_touxiangLang)GetChildAt(47);
			m_n482 = (UI_touxiangLang)GetChildAt(48);
			m_n483 = (UI_touxiangLang)GetChildAt(49);
			m_n484 = (UI_touxiangLang)GetChildAt(50);
			m_n485 = (UI_touxiangLang)GetChildAt(51);
			m_n486 = (UI_touxiangLang)GetChildAt(52);
			m_n487 = (UI_touxiangLang)GetChildAt(53);
			m_n488 = (UI_touxiangLang)GetChildAt(54);
			m_n489 = (UI_touxiangLang)GetChildAt(55);
			m_n490 = (UI_touxiangLang)GetChildAt(56);
			m_n491 = (UI_touxiangLang)GetChildAt(57);
			m_n492 = (UI_touxiangLang)GetChildAt(58);
			m_n493 = (UI_touxiangLang)GetChildAt(59);
			m_n494 = (UI_touxiangLang)GetChildAt(60);
			m_n495 = (UI_touxiangLang)GetChildAt(61);
			m_n496 = (UI_touxiangLang)GetChildAt(62);
			m_n497 = (UI_touxiangLang)GetChildAt(63);
			m_n498 = (UI_touxiangLang)GetChildAt(64);
			m_n499 = (UI_touxiangLang)GetChildAt(65);
			m_n500 = (UI_touxiangLang)GetChildAt(66);
			m_n501 = (UI_touxiangLang)GetChildAt(67);
			m_n502 = (UI_touxiangLang)GetChildAt(68);
			m_n503 = (UI_touxiangLang)GetChildAt(69);
			m_n504 = (UI_touxiangLang)GetChildAt(70);
			m_n505 = (UI_touxiangLang)GetChildAt(71);
			m_n506 = (UI_touxiangLang)GetChildAt(72);
			m_n507 = (UI_touxiangLang)GetChildAt(73);
			// UI_touxiangErHa cast at index 74, the second of the five.
			m_n508 = (UI_touxiangErHa)GetChildAt(74);
			m_n509 = (UI_touxiangLang)GetChildAt(75);
			m_n510 = (UI_touxiangLang)GetChildAt(76);
			m_n511 = (UI_touxiangLang)GetChildAt(77);
			m_n512 = (UI_touxiangLang)GetChildAt(78);
			m_n513 = (UI_touxiangLang)GetChildAt(79);
			m_n514 = (UI_touxiangLang)GetChildAt(80);
			m_n515 = (UI_touxiangLang)GetChildAt(81);
			m_n516 = (UI_touxiangLang)GetChildAt(82);
			m_n517 = (UI_touxiangLang)GetChildAt(83);
			m_n518 = (UI_touxiangLang)GetChildAt(84);
			// Index 85 goes to m_n520 because no m_n519 exists. Code that derives an index from a
			// suffix has to allow for such gaps.
			m_n520 = (UI_touxiangLang)GetChildAt(85);
			// Index 86 goes to m_n523, skipping the missing m_n521 and m_n522.
			m_n523 = (UI_touxiangLang)GetChildAt(86);
			m_n524 = (UI_touxiangLang)GetChildAt(87);
			m_n525 = (UI_touxiangLang)GetChildAt(88);
			m_n526 = (UI_touxiangLang)GetChildAt(89);
			m_n527 = (UI_touxiangLang)GetChildAt(90);
			m_n528 = (UI_touxiangLang)GetChildAt(91);
			m_n529 = (UI_touxiangLang)GetChildAt(92);
			m_n530 = (UI_touxiangLang)GetChildAt(93);
			m_n531 = (UI_touxiangLang)GetChildAt(94);
			m_n532 = (UI_touxiangLang)GetChildAt(95);
			m_n533 = (UI_touxiangLang)GetChildAt(96);
			m_n534 = (UI_touxiangLang)GetChildAt(97);
			m_n535 = (UI_touxiangLang)GetChildAt(98);
			m_n536 = (UI_touxiangLang)GetChildAt(99);
			m_n537 = (UI_touxiangLang)GetChildAt(100);
			m_n538 = (UI_touxiangLang)GetChildAt(101);
			m_n539 = (UI_touxiangLang)GetChildAt(102);
			m_n540 = (UI_touxiangLang)GetChildAt(103);
			m_n541 = (UI_touxiangLang)GetChildAt(104);
			m_n542 = (UI_touxiangLang)GetChildAt(105);
			m_n543 = (UI_touxiangLang)GetChildAt(106);
			m_n544 = (UI_touxiangLang)GetChildAt(107);
			m_n545 = (UI_touxiangLang)GetChildAt(108);
			m_n546 = (UI_touxiangLang)GetChildAt(109);
			m_n547 = (UI_touxiangLang)GetChildAt(110);
			m_n548 = (UI_touxiangLang)GetChildAt(111);
			m_n549 = (UI_touxiangLang)GetChildAt(112);
			m_n550 = (UI_touxiangLang)GetChildAt(113);
			m_n551 = (UI_touxiangLang)GetChildAt(114);
			m_n552 = (UI_touxiangLang)GetChildAt(115);
			m_n553 = (UI_touxiangLang)GetChildAt(116);
			m_n554 = (UI_touxiangLang)GetChildAt(117);
			m_n555 = (UI_touxiangLang)GetChildAt(118);
			m_n556 = (UI_touxiangLang)GetChildAt(119);
			m_n557 = (UI_touxiangLang)GetChildAt(120);
			m_n558 = (UI_touxiangLang)GetChildAt(121);
			m_n559 = (UI_touxiangLang)GetChildAt(122);
			m_n560 = (UI_touxiangLang)GetChildAt(123);
			m_n561 = (UI_touxiangLang)GetChildAt(124);
			m_n562 = (UI_touxiangLang)GetChildAt(125);
			m_n563 = (UI_touxiangLang)GetChildAt(126);
			m_n564 = (UI_touxiangLang)GetChildAt(127);
			m_n565 = (UI_touxiangLang)GetChildAt(128);
			m_n566 = (UI_touxiangLang)GetChildAt(129);
			m_n567 = (UI_touxiangLang)GetChildAt(130);
			m_n568 = (UI_touxiangLang)GetChildAt(131);
			m_n569 = (UI_touxiangLang)GetChildAt(132);
			m_n570 = (UI_touxiangLang)GetChildAt(133);
			m_n571 = (UI_touxiangLang)GetChildAt(134);
			m_n572 = (UI_touxiangLang)GetChildAt(135);
			m_n573 = (UI_touxiangLang)GetChildAt(136);
			m_n574 = (UI_touxiangLang)GetChildAt(137);
			m_n575 = (UI_touxiangLang)GetChildAt(138);
			m_n576 = (UI_touxiangLang)GetChildAt(139);
			m_n577 = (UI_touxiangLang)GetChildAt(140);
			m_n578 = (UI_touxiangLang)GetChildAt(141);
			// UI_touxiangErHa cast at index 142, the third of the five.
			m_n579 = (UI_touxiangErHa)GetChildAt(142);
			m_n580 = (UI_touxiangLang)GetChildAt(143);
			m_n581 = (UI_touxiangLang)GetChildAt(144);
			m_n582 = (UI_touxiangLang)GetChildAt(145);
			m_n583 = (UI_touxiangLang)GetChildAt(146);
			m_n584 = (UI_touxiangLang)GetChildAt(147);
			m_n585 = (UI_touxiangLang)GetChildAt(148);
			m_n586 = (UI_touxiangLang)GetChildAt(149);
			m_n587 = (UI_touxiangLang)GetChildAt(150);
			m_n588 = (UI_touxiangLang)GetChildAt(151);
			m_n589 = (UI_touxiangLang)GetChildAt(152);
			m_n590 = (UI_touxiangLang)GetChildAt(153);
			// UI_touxiangErHa cast at index 154, the fourth of the five.
			m_n591 = (UI_touxiangErHa)GetChildAt(154);
			m_n592 = (UI_touxiangLang)GetChildAt(155);
			m_n593 = (UI_touxiangLang)GetChildAt(156);
			m_n594 = (UI_touxiangLang)GetChildAt(157);
			m_n595 = (UI_touxiangLang)GetChildAt(158);
			m_n596 = (UI_touxiangLang)GetChildAt(159);
			m_n597 = (UI_touxiangLang)GetChildAt(160);
			m_n598 = (UI_touxiangLang)GetChildAt(161);
			m_n599 = (UI_touxiangLang)GetChildAt(162);
			m_n600 = (UI_touxiangLang)GetChildAt(163);
			m_n601 = (UI_touxiangLang)GetChildAt(164);
			m_n602 = (UI_touxiangLang)GetChildAt(165);
			// Index 166 goes to m_n604, skipping the missing m_n603. Every later cast uses suffix
			// minus 438.
			m_n604 = (UI_touxiangLang)GetChildAt(166);
			m_n605 = (UI_touxiangLang)GetChildAt(167);
			m_n606 = (UI_touxiangLang)GetChildAt(168);
			m_n607 = (UI_touxiangLang)GetChildAt(169);
			m_n608 = (UI_touxiangLang)GetChildAt(170);
			m_n609 = (UI_touxiangLang)GetChildAt(171);
			m_n610 = (UI_touxiangLang)GetChildAt(172);
			m_n611 = (UI_touxiangLang)GetChildAt(173);
			m_n612 = (UI_touxiangLang)GetChildAt(174);
			m_n613 = (UI_touxiangLang)GetChildAt(175);
			m_n614 = (UI_touxiangLang)GetChildAt(176);
			m_n615 = (UI_touxiangLang)GetChildAt(177);
			m_n616 = (UI_touxiangLang)GetChildAt(178);
			// UI_touxiangErHa cast at index 179, the last of the five.
			m_n617 = (UI_touxiangErHa)GetChildAt(179);
			m_n618 = (UI_touxiangLang)GetChildAt(180);
			m_n619 = (UI_touxiangLang)GetChildAt(181);
			m_n620 = (UI_touxiangLang)GetChildAt(182);
			m_n621 = (UI_touxiangLang)GetChildAt(183);
			m_n622 = (UI_touxiangLang)GetChildAt(184);
			m_n623 = (UI_touxiangLang)GetChildAt(185);
			m_n624 = (UI_touxiangLang)GetChildAt(186);
			m_n625 = (UI_touxiangLang)GetChildAt(187);
			m_n626 = (UI_touxiangLang)GetChildAt(188);
			m_n627 = (UI_touxiangLang)GetChildAt(189);
			m_n628 = (UI_touxiangLang)GetChildAt(190);
			m_n629 = (UI_touxiangLang)GetChildAt(191);
			m_n630 = (UI_touxiangLang)GetChildAt(192);
			m_n631 = (UI_touxiangLang)GetChildAt(193);
			m_n632 = (UI_touxiangLang)GetChildAt(194);
			m_n633 = (UI_touxiangLang)GetChildAt(195);
			m_n634 = (UI_touxiangLang)GetChildAt(196);
			m_n635 = (UI_touxiangLang)GetChildAt(197);
			m_n636 = (UI_touxiangLang)GetChildAt(198);
			m_n637 = (UI_touxiangLang)GetChildAt(199);
			m_n638 = (UI_touxiangLang)GetChildAt(200);
			m_n639 = (UI_touxiangLang)GetChildAt(201);
			m_n640 = (UI_touxiangLang)GetChildAt(202);
			m_n641 = (UI_touxiangLang)GetChildAt(203);
			m_n642 = (UI_touxiangLang)GetChildAt(204);
			m_n643 = (UI_touxiangLang)GetChildAt(205);
			m_n644 = (UI_touxiangLang)GetChildAt(206);
			m_n645 = (UI_touxiangLang)GetChildAt(207);
			m_n646 = (UI_touxiangLang)GetChildAt(208);
			m_n647 = (UI_touxiangLang)GetChildAt(209);
			m_n648 = (UI_touxiangLang)GetChildAt(210);
			m_n649 = (UI_touxiangLang)GetChildAt(211);
			m_n650 = (UI_touxiangLang)GetChildAt(212);
			m_n651 = (UI_touxiangLang)GetChildAt(213);
			m_n652 = (UI_touxiangLang)GetChildAt(214);
			m_n653 = (UI_touxiangLang)GetChildAt(215);
			m_n654 = (UI_touxiangLang)GetChildAt(216);
			m_n655 = (UI_touxiangLang)GetChildAt(217);
			m_n656 = (UI_touxiangLang)GetChildAt(218);
			m_n657 = (UI_touxiangLang)GetChildAt(219);
			m_n658 = (UI_touxiangLang)GetChildAt(220);
			m_n659 = (UI_touxiangLang)GetChildAt(221);
			m_n660 = (UI_touxiangLang)GetChildAt(222);
			m_n661 = (UI_touxiangLang)GetChildAt(223);
			m_n662 = (UI_touxiangLang)GetChildAt(224);
			m_n663 = (UI_touxiangLang)GetChildAt(225);
			m_n664 = (UI_touxiangLang)GetChildAt(226);
			m_n665 = (UI_touxiangLang)GetChildAt(227);
			m_n666 = (UI_touxiangLang)GetChildAt(228);
			m_n667 = (UI_touxiangLang)GetChildAt(229);
			m_n668 = (UI_touxiangLang)GetChildAt(230);
			m_n669 = (UI_touxiangLang)GetChildAt(231);
			m_n670 = (UI_touxiangLang)GetChildAt(232);
			m_n671 = (UI_touxiangLang)GetChildAt(233);
			m_n672 = (UI_touxiangLang)GetChildAt(234);
			m_n673 = (UI_touxiangLang)GetChildAt(235);
			m_n674 = (UI_touxiangLang)GetChildAt(236);
			m_n675 = (UI_touxiangLang)GetChildAt(237);
			m_n676 = (UI_touxiangLang)GetChildAt(238);
			m_n677 = (UI_touxiangLang)GetChildAt(239);
			m_n678 = (UI_touxiangLang)GetChildAt(240);
			m_n679 = (UI_touxiangLang)GetChildAt(241);
			m_n680 = (UI_touxiangLang)GetChildAt(242);
			m_n681 = (UI_touxiangLang)GetChildAt(243);
			m_n682 = (UI_touxiangLang)GetChildAt(244);
			// Highest child index read. If the package holds fewer than 246 children, the lookup
			// at the first missing index fails.
			m_n683 = (UI_touxiangLang)GetChildAt(245);
			// Transitions are read after all children, in index order 0 to 2, and depend on the
			// base call above having built them.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
		}
	}
}
