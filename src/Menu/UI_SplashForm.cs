/*
 * Shows the splash panel, then plays its closing transition, removes itself and triggers the
 * menu's daily reward.
 */
namespace Menu
{
	using FairyGUI;
	using System.Threading.Tasks;

	public class UI_SplashForm : GComponent
	{
		public GImage m_n2;
		public UI_ItemGroup m_n3;
		public GImage m_n1;
		public GImage m_n4;
		public GTextField m_n6;
		public GImage m_n8;
		public Transition m_SplashTrans;
		public const string URL = "ui://jt62ppscmfbj1j";

		public static UI_SplashForm CreateInstance()
		{
			return (UI_SplashForm)UIPackage.CreateObject("Menu", "SplashForm");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n2 = (GImage)GetChildAt(0);
			m_n3 = (UI_ItemGroup)GetChildAt(1);
			m_n1 = (GImage)GetChildAt(2);
			m_n4 = (GImage)GetChildAt(3);
			m_n6 = (GTextField)GetChildAt(4);
			m_n8 = (GImage)GetChildAt(5);
			m_SplashTrans = GetTransitionAt(0);
		}

		public async void Init()
		{
			// UI_MenuForm.inst must have been set by Init before this two-second delay ends,
			// because the transition's callback calls it.
			await Task.Delay(2000);
			m_SplashTrans.Play(() =>
			{
				this.RemoveUI();
                UI_MenuForm.inst.EverydayReward();
			});
		}
	}
}
