/*
 * Wraps a FairyGUI component from the Menu package and keeps all 65 of its children as typed
 * fields, so callers reach them without looking them up by index. CreateInstance builds the object
 * through the package, and ConstructFromXML fills the fields during construction. The base call
 * must run first because it creates the children that the assignments read. After the first child,
 * the children repeat in eight blocks of eight, one block per numbered suffix.
 */
namespace Menu
{
	public partial class UI_AchievementPart : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n26;
		public FairyGUI.GLoader m_A1;
		public FairyGUI.GImage m_n27;
		public FairyGUI.GImage m_K;
		public FairyGUI.GImage m_n36;
		public FairyGUI.GGroup m_K1;
		public FairyGUI.GImage m_n94;
		public FairyGUI.GImage m_LockPic;
		public FairyGUI.GGroup m_Lock1;
		public FairyGUI.GLoader m_A2;
		public FairyGUI.GImage m_n97;
		public FairyGUI.GImage m_K_2;
		public FairyGUI.GImage m_n99;
		public FairyGUI.GGroup m_K2;
		public FairyGUI.GImage m_n101;
		public FairyGUI.GImage m_LockPic_2;
		public FairyGUI.GGroup m_Lock2;
		public FairyGUI.GLoader m_A3;
		public FairyGUI.GImage m_n106;
		public FairyGUI.GImage m_K_3;
		public FairyGUI.GImage m_n108;
		public FairyGUI.GGroup m_K3;
		public FairyGUI.GImage m_n110;
		public FairyGUI.GImage m_LockPic_3;
		public FairyGUI.GGroup m_Lock3;
		public FairyGUI.GLoader m_A4;
		public FairyGUI.GImage m_n115;
		public FairyGUI.GImage m_K_4;
		public FairyGUI.GImage m_n117;
		public FairyGUI.GGroup m_K4;
		public FairyGUI.GImage m_n119;
		public FairyGUI.GImage m_LockPic_4;
		public FairyGUI.GGroup m_Lock4;
		public FairyGUI.GLoader m_A5;
		public FairyGUI.GImage m_n124;
		public FairyGUI.GImage m_K_5;
		public FairyGUI.GImage m_n126;
		public FairyGUI.GGroup m_K5;
		public FairyGUI.GImage m_n128;
		public FairyGUI.GImage m_LockPic_5;
		public FairyGUI.GGroup m_Lock5;
		public FairyGUI.GLoader m_A6;
		public FairyGUI.GImage m_n133;
		public FairyGUI.GImage m_K_6;
		public FairyGUI.GImage m_n135;
		public FairyGUI.GGroup m_K6;
		public FairyGUI.GImage m_n137;
		public FairyGUI.GImage m_LockPic_6;
		public FairyGUI.GGroup m_Lock6;
		public FairyGUI.GLoader m_A7;
		public FairyGUI.GImage m_n142;
		public FairyGUI.GImage m_K_7;
		public FairyGUI.GImage m_n144;
		public FairyGUI.GGroup m_K7;
		public FairyGUI.GImage m_n146;
		public FairyGUI.GImage m_LockPic_7;
		public FairyGUI.GGroup m_Lock7;
		public FairyGUI.GLoader m_A8;
		public FairyGUI.GImage m_n151;
		public FairyGUI.GImage m_K_8;
		public FairyGUI.GImage m_n153;
		public FairyGUI.GGroup m_K8;
		public FairyGUI.GImage m_n155;
		public FairyGUI.GImage m_LockPic_8;
		public FairyGUI.GGroup m_Lock8;
		public const string URL = "ui://jt62ppscktnw7n";

		/// <summary>
		/// The explicit cast throws InvalidCastException if the package returns an object of
		/// another class, and a null result passes through the cast as null.
		/// </summary>
		public static UI_AchievementPart CreateInstance()
		{
			return (UI_AchievementPart)FairyGUI.UIPackage.CreateObject("Menu","AchievementPart");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			// Must come first: it builds the child list from the XML, and every GetChildAt call
			// below reads that list by position.
			base.ConstructFromXML(xml);

			// Indexes follow the component's child order, and each cast throws
			// InvalidCastException if the child at that index has another type, so any reordering
			// of the children must be repeated here.
			m_n26 = (FairyGUI.GImage)GetChildAt(0);
			// Block k (1 to 8) starts with its GLoader at index 8k−7 and ends with its lock group
			// at 8k; for k = 3 that gives m_A3 at 17 and m_Lock3 at 24.
			m_A1 = (FairyGUI.GLoader)GetChildAt(1);
			m_n27 = (FairyGUI.GImage)GetChildAt(2);
			m_K = (FairyGUI.GImage)GetChildAt(3);
			m_n36 = (FairyGUI.GImage)GetChildAt(4);
			m_K1 = (FairyGUI.GGroup)GetChildAt(5);
			m_n94 = (FairyGUI.GImage)GetChildAt(6);
			m_LockPic = (FairyGUI.GImage)GetChildAt(7);
			// Index 8 closes the first block; the child at index 0 belongs to no block, so every
			// later block starts one past a multiple of eight.
			m_Lock1 = (FairyGUI.GGroup)GetChildAt(8);
			// Same eight-child pattern as indexes 1 to 8: GLoader, three GImages, GGroup, two
			// GImages, GGroup.
			m_A2 = (FairyGUI.GLoader)GetChildAt(9);
			m_n97 = (FairyGUI.GImage)GetChildAt(10);
			m_K_2 = (FairyGUI.GImage)GetChildAt(11);
			m_n99 = (FairyGUI.GImage)GetChildAt(12);
			m_K2 = (FairyGUI.GGroup)GetChildAt(13);
			m_n101 = (FairyGUI.GImage)GetChildAt(14);
			m_LockPic_2 = (FairyGUI.GImage)GetChildAt(15);
			m_Lock2 = (FairyGUI.GGroup)GetChildAt(16);
			m_A3 = (FairyGUI.GLoader)GetChildAt(17);
			m_n106 = (FairyGUI.GImage)GetChildAt(18);
			m_K_3 = (FairyGUI.GImage)GetChildAt(19);
			m_n108 = (FairyGUI.GImage)GetChildAt(20);
			m_K3 = (FairyGUI.GGroup)GetChildAt(21);
			m_n110 = (FairyGUI.GImage)GetChildAt(22);
			m_LockPic_3 = (FairyGUI.GImage)GetChildAt(23);
			m_Lock3 = (FairyGUI.GGroup)GetChildAt(24);
			m_A4 = (FairyGUI.GLoader)GetChildAt(25);
			m_n115 = (FairyGUI.GImage)GetChildAt(26);
			m_K_4 = (FairyGUI.GImage)GetChildAt(27);
			m_n117 = (FairyGUI.GImage)GetChildAt(28);
			m_K4 = (FairyGUI.GGroup)GetChildAt(29);
			m_n119 = (FairyGUI.GImage)GetChildAt(30);
			m_LockPic_4 = (FairyGUI.GImage)GetChildAt(31);
			m_Lock4 = (FairyGUI.GGroup)GetChildAt(32);
			m_A5 = (FairyGUI.GLoader)GetChildAt(33);
			m_n124 = (FairyGUI.GImage)GetChildAt(34);
			m_K_5 = (FairyGUI.GImage)GetChildAt(35);
			m_n126 = (FairyGUI.GImage)GetChildAt(36);
			m_K5 = (FairyGUI.GGroup)GetChildAt(37);
			m_n128 = (FairyGUI.GImage)GetChildAt(38);
			m_LockPic_5 = (FairyGUI.GImage)GetChildAt(39);
			m_Lock5 = (FairyGUI.GGroup)GetChildAt(40);
			m_A6 = (FairyGUI.GLoader)GetChildAt(41);
			m_n133 = (FairyGUI.GImage)GetChildAt(42);
			m_K_6 = (FairyGUI.GImage)GetChildAt(43);
			m_n135 = (FairyGUI.GImage)GetChildAt(44);
			m_K6 = (FairyGUI.GGroup)GetChildAt(45);
			m_n137 = (FairyGUI.GImage)GetChildAt(46);
			m_LockPic_6 = (FairyGUI.GImage)GetChildAt(47);
			m_Lock6 = (FairyGUI.GGroup)GetChildAt(48);
			m_A7 = (FairyGUI.GLoader)GetChildAt(49);
			m_n142 = (FairyGUI.GImage)GetChildAt(50);
			m_K_7 = (FairyGUI.GImage)GetChildAt(51);
			m_n144 = (FairyGUI.GImage)GetChildAt(52);
			m_K7 = (FairyGUI.GGroup)GetChildAt(53);
			m_n146 = (FairyGUI.GImage)GetChildAt(54);
			m_LockPic_7 = (FairyGUI.GImage)GetChildAt(55);
			m_Lock7 = (FairyGUI.GGroup)GetChildAt(56);
			m_A8 = (FairyGUI.GLoader)GetChildAt(57);
			m_n151 = (FairyGUI.GImage)GetChildAt(58);
			m_K_8 = (FairyGUI.GImage)GetChildAt(59);
			m_n153 = (FairyGUI.GImage)GetChildAt(60);
			m_K8 = (FairyGUI.GGroup)GetChildAt(61);
			m_n155 = (FairyGUI.GImage)GetChildAt(62);
			m_LockPic_8 = (FairyGUI.GImage)GetChildAt(63);
			// Index 64 is the last child read, so the component needs at least 65 children; with
			// fewer, GetChildAt fails on the missing index.
			m_Lock8 = (FairyGUI.GGroup)GetChildAt(64);
		}
	}
}
