#pragma warning disable 1591

namespace SoG_Generator
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
		}
		
		public partial class Array
		{
			
			// aapt resource value: 0x7f050000
			public const int deck_array = 2131034112;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}
		
		public partial class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int diagram = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int diagramP = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int Icon = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int sog = 2130837507;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f070084
			public const int btnDamage = 2131099780;
			
			// aapt resource value: 0x7f07006d
			public const int btnGetActions = 2131099757;
			
			// aapt resource value: 0x7f070025
			public const int btnGetCard = 2131099685;
			
			// aapt resource value: 0x7f070046
			public const int btnPMGetCard = 2131099718;
			
			// aapt resource value: 0x7f070081
			public const int chkContinuousFire = 2131099777;
			
			// aapt resource value: 0x7f070024
			public const int chkDeadAhead = 2131099684;
			
			// aapt resource value: 0x7f070083
			public const int chkDoubleShot = 2131099779;
			
			// aapt resource value: 0x7f070045
			public const int chkFire = 2131099717;
			
			// aapt resource value: 0x7f070082
			public const int chkFirstBroadside = 2131099778;
			
			// aapt resource value: 0x7f070080
			public const int chkGunnersLT = 2131099776;
			
			// aapt resource value: 0x7f07005d
			public const int chkLeak = 2131099741;
			
			// aapt resource value: 0x7f070044
			public const int chkLeaking = 2131099716;
			
			// aapt resource value: 0x7f070065
			public const int chkMast = 2131099749;
			
			// aapt resource value: 0x7f070057
			public const int chkMusket = 2131099735;
			
			// aapt resource value: 0x7f070061
			public const int chkNormalDamage = 2131099745;
			
			// aapt resource value: 0x7f070059
			public const int chkOnFire = 2131099737;
			
			// aapt resource value: 0x7f070043
			public const int chkPMTakenAback = 2131099715;
			
			// aapt resource value: 0x7f070034
			public const int chkPMUpwind = 2131099700;
			
			// aapt resource value: 0x7f070052
			public const int chkPTarget = 2131099730;
			
			// aapt resource value: 0x7f07007b
			public const int chkRaking = 2131099771;
			
			// aapt resource value: 0x7f070069
			public const int chkRudderDamage = 2131099753;
			
			// aapt resource value: 0x7f070056
			public const int chkSTarget = 2131099734;
			
			// aapt resource value: 0x7f070023
			public const int chkTakenAback = 2131099683;
			
			// aapt resource value: 0x7f070058
			public const int chkWaterDamage = 2131099736;
			
			// aapt resource value: 0x7f070086
			public const int imgDiagram = 2131099782;
			
			// aapt resource value: 0x7f070087
			public const int imgDiagramP = 2131099783;
			
			// aapt resource value: 0x7f07004e
			public const int nActionsAvailable = 2131099726;
			
			// aapt resource value: 0x7f070073
			public const int nFirepower = 2131099763;
			
			// aapt resource value: 0x7f070076
			public const int rbA = 2131099766;
			
			// aapt resource value: 0x7f070071
			public const int rbAdvanced = 2131099761;
			
			// aapt resource value: 0x7f07007e
			public const int rbAft = 2131099774;
			
			// aapt resource value: 0x7f07000f
			public const int rbApproaching = 2131099663;
			
			// aapt resource value: 0x7f070077
			public const int rbB = 2131099767;
			
			// aapt resource value: 0x7f070070
			public const int rbBasic = 2131099760;
			
			// aapt resource value: 0x7f070078
			public const int rbC = 2131099768;
			
			// aapt resource value: 0x7f070079
			public const int rbD = 2131099769;
			
			// aapt resource value: 0x7f070003
			public const int rbDeckA = 2131099651;
			
			// aapt resource value: 0x7f070004
			public const int rbDeckB = 2131099652;
			
			// aapt resource value: 0x7f070005
			public const int rbDeckC = 2131099653;
			
			// aapt resource value: 0x7f070006
			public const int rbDeckD = 2131099654;
			
			// aapt resource value: 0x7f070007
			public const int rbDeckE = 2131099655;
			
			// aapt resource value: 0x7f070009
			public const int rbDeckF = 2131099657;
			
			// aapt resource value: 0x7f07000a
			public const int rbDeckG = 2131099658;
			
			// aapt resource value: 0x7f07000b
			public const int rbDeckH = 2131099659;
			
			// aapt resource value: 0x7f07000c
			public const int rbDeckI = 2131099660;
			
			// aapt resource value: 0x7f07000d
			public const int rbDeckL = 2131099661;
			
			// aapt resource value: 0x7f07007a
			public const int rbE = 2131099770;
			
			// aapt resource value: 0x7f07000e
			public const int rbEngaged = 2131099662;
			
			// aapt resource value: 0x7f07005b
			public const int rbFNoAction = 2131099739;
			
			// aapt resource value: 0x7f07005c
			public const int rbFPlanned = 2131099740;
			
			// aapt resource value: 0x7f07007d
			public const int rbFore = 2131099773;
			
			// aapt resource value: 0x7f07005f
			public const int rbLNoAction = 2131099743;
			
			// aapt resource value: 0x7f070060
			public const int rbLPlanned = 2131099744;
			
			// aapt resource value: 0x7f070067
			public const int rbMNoAction = 2131099751;
			
			// aapt resource value: 0x7f070068
			public const int rbMPlanned = 2131099752;
			
			// aapt resource value: 0x7f070063
			public const int rbNDNoAction = 2131099747;
			
			// aapt resource value: 0x7f070064
			public const int rbNDPlanned = 2131099748;
			
			// aapt resource value: 0x7f070051
			public const int rbPFired = 2131099729;
			
			// aapt resource value: 0x7f070050
			public const int rbPLoaded = 2131099728;
			
			// aapt resource value: 0x7f070029
			public const int rbPMDeckA = 2131099689;
			
			// aapt resource value: 0x7f07002a
			public const int rbPMDeckB = 2131099690;
			
			// aapt resource value: 0x7f07002b
			public const int rbPMDeckC = 2131099691;
			
			// aapt resource value: 0x7f07002c
			public const int rbPMDeckD = 2131099692;
			
			// aapt resource value: 0x7f07002d
			public const int rbPMDeckE = 2131099693;
			
			// aapt resource value: 0x7f07002f
			public const int rbPMDeckF = 2131099695;
			
			// aapt resource value: 0x7f070030
			public const int rbPMDeckG = 2131099696;
			
			// aapt resource value: 0x7f070031
			public const int rbPMDeckH = 2131099697;
			
			// aapt resource value: 0x7f070032
			public const int rbPMDeckI = 2131099698;
			
			// aapt resource value: 0x7f070033
			public const int rbPMDeckL = 2131099699;
			
			// aapt resource value: 0x7f070041
			public const int rbPMRangeA = 2131099713;
			
			// aapt resource value: 0x7f070042
			public const int rbPMRangeB = 2131099714;
			
			// aapt resource value: 0x7f07004d
			public const int rbPowderMonkey = 2131099725;
			
			// aapt resource value: 0x7f070011
			public const int rbQFSA = 2131099665;
			
			// aapt resource value: 0x7f070012
			public const int rbQFSB = 2131099666;
			
			// aapt resource value: 0x7f070013
			public const int rbQFSC = 2131099667;
			
			// aapt resource value: 0x7f070014
			public const int rbQFSD = 2131099668;
			
			// aapt resource value: 0x7f070017
			public const int rbQFTA = 2131099671;
			
			// aapt resource value: 0x7f070018
			public const int rbQFTB = 2131099672;
			
			// aapt resource value: 0x7f070019
			public const int rbQFTC = 2131099673;
			
			// aapt resource value: 0x7f07001a
			public const int rbQFTD = 2131099674;
			
			// aapt resource value: 0x7f07006b
			public const int rbRNoAction = 2131099755;
			
			// aapt resource value: 0x7f07006c
			public const int rbRPlanned = 2131099756;
			
			// aapt resource value: 0x7f070021
			public const int rbRangeA = 2131099681;
			
			// aapt resource value: 0x7f070022
			public const int rbRangeB = 2131099682;
			
			// aapt resource value: 0x7f070055
			public const int rbSFired = 2131099733;
			
			// aapt resource value: 0x7f070054
			public const int rbSLoaded = 2131099732;
			
			// aapt resource value: 0x7f07004c
			public const int rbSolo = 2131099724;
			
			// aapt resource value: 0x7f07004b
			public const int rbStandard = 2131099723;
			
			// aapt resource value: 0x7f07001c
			public const int rbWSSA = 2131099676;
			
			// aapt resource value: 0x7f07001d
			public const int rbWSSB = 2131099677;
			
			// aapt resource value: 0x7f07001e
			public const int rbWSSC = 2131099678;
			
			// aapt resource value: 0x7f07001f
			public const int rbWSSD = 2131099679;
			
			// aapt resource value: 0x7f070037
			public const int rbZoneA = 2131099703;
			
			// aapt resource value: 0x7f070038
			public const int rbZoneB = 2131099704;
			
			// aapt resource value: 0x7f070039
			public const int rbZoneC = 2131099705;
			
			// aapt resource value: 0x7f07003a
			public const int rbZoneD = 2131099706;
			
			// aapt resource value: 0x7f07003c
			public const int rbZoneE = 2131099708;
			
			// aapt resource value: 0x7f07003d
			public const int rbZoneF = 2131099709;
			
			// aapt resource value: 0x7f07003e
			public const int rbZoneG = 2131099710;
			
			// aapt resource value: 0x7f07003f
			public const int rbZoneH = 2131099711;
			
			// aapt resource value: 0x7f070075
			public const int rgDRange = 2131099765;
			
			// aapt resource value: 0x7f070002
			public const int rgDeck1 = 2131099650;
			
			// aapt resource value: 0x7f070008
			public const int rgDeck2 = 2131099656;
			
			// aapt resource value: 0x7f07005a
			public const int rgFire = 2131099738;
			
			// aapt resource value: 0x7f07005e
			public const int rgLeak = 2131099742;
			
			// aapt resource value: 0x7f070066
			public const int rgMast = 2131099750;
			
			// aapt resource value: 0x7f07004a
			public const int rgMovementRules = 2131099722;
			
			// aapt resource value: 0x7f070062
			public const int rgNormalDamage = 2131099746;
			
			// aapt resource value: 0x7f070028
			public const int rgPMDeck1 = 2131099688;
			
			// aapt resource value: 0x7f07002e
			public const int rgPMDeck2 = 2131099694;
			
			// aapt resource value: 0x7f070040
			public const int rgPMRange = 2131099712;
			
			// aapt resource value: 0x7f07004f
			public const int rgPortCannon = 2131099727;
			
			// aapt resource value: 0x7f070010
			public const int rgQFromShip = 2131099664;
			
			// aapt resource value: 0x7f070016
			public const int rgQFromTarget = 2131099670;
			
			// aapt resource value: 0x7f07007c
			public const int rgRaking = 2131099772;
			
			// aapt resource value: 0x7f070020
			public const int rgRange = 2131099680;
			
			// aapt resource value: 0x7f07006a
			public const int rgRudder = 2131099754;
			
			// aapt resource value: 0x7f07006f
			public const int rgRules = 2131099759;
			
			// aapt resource value: 0x7f070053
			public const int rgStarboardCannon = 2131099731;
			
			// aapt resource value: 0x7f07001b
			public const int rgWStrikesShip = 2131099675;
			
			// aapt resource value: 0x7f070036
			public const int rgZFS1 = 2131099702;
			
			// aapt resource value: 0x7f07003b
			public const int rgZFS2 = 2131099707;
			
			// aapt resource value: 0x7f070001
			public const int tab1 = 2131099649;
			
			// aapt resource value: 0x7f070027
			public const int tab2 = 2131099687;
			
			// aapt resource value: 0x7f070049
			public const int tab3 = 2131099721;
			
			// aapt resource value: 0x7f07006e
			public const int tab4 = 2131099758;
			
			// aapt resource value: 0x7f070085
			public const int tab5 = 2131099781;
			
			// aapt resource value: 0x7f070000
			public const int tabHost = 2131099648;
			
			// aapt resource value: 0x7f070072
			public const int textView1 = 2131099762;
			
			// aapt resource value: 0x7f07007f
			public const int txtOptions = 2131099775;
			
			// aapt resource value: 0x7f070047
			public const int txtPMSelectedDeck = 2131099719;
			
			// aapt resource value: 0x7f070015
			public const int txtQFromTarget = 2131099669;
			
			// aapt resource value: 0x7f070074
			public const int txtRange = 2131099764;
			
			// aapt resource value: 0x7f070026
			public const int txtSelectedDeck = 2131099686;
			
			// aapt resource value: 0x7f070035
			public const int txtZFromShip = 2131099701;
			
			// aapt resource value: 0x7f070048
			public const int txtZone = 2131099720;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int Main = 2130903040;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f040001
			public const int ApplicationName = 2130968577;
			
			// aapt resource value: 0x7f040000
			public const int Hello = 2130968576;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
