/*
 * Binds the Punishment1 component of the Reward package. Once the base has built the controllers
 * and children from the XML, ConstructFromXML keeps three controllers and two children as fields,
 * fetched by index.
 */
using FairyGUI;

namespace Reward
{
    /// <summary>
    /// FairyGUI binding for the Punishment1 component of the Reward package, the punishment
    /// layout of the tap round.
    /// </summary>
    public class UI_Punishment1 : GComponent
    {
        public Controller m_ManAni;
        public Controller m_Countdown1;
        public Controller m_Countdown2;
        public UI_RewardButton1 m_RewardButton;
        public UI_RewardProgressBar1 m_n1;

        public const string URL = "ui://f9hskn0jk5el3";

        public static UI_Punishment1 CreateInstance()
        {
            return (UI_Punishment1)UIPackage.CreateObject("Reward", "Punishment1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The indexes follow the XML order: controllers as declared, children in display-list
            // order. A GetControllerAt index past the controllers throws.
            m_ManAni = GetControllerAt(0);
            m_Countdown1 = GetControllerAt(1);
            m_Countdown2 = GetControllerAt(2);
            // These casts need RewardBinder.BindAll to have run already, so the children are built
            // as these classes.
            m_RewardButton = (UI_RewardButton1)GetChildAt(0);
            m_n1 = (UI_RewardProgressBar1)GetChildAt(1);
        }
    }
}
