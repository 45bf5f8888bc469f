/*
 * Marks screen rule methods for assembly scanning. ScreenRuleAttribute names the screen a method
 * handles, while ScreenRuleRegistrationAttribute marks a method that receives the rules manager
 * and registers screen rules itself.
 */
using System;

namespace RALDEMEX.Ulysses5.Client.Rules
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ScreenRuleAttribute : Attribute
    {
        private string m_screen;

        public string Screen
        {
            get { return m_screen; }
            set { m_screen = value; }
        }

        public ScreenRuleAttribute()
        {
        }

        public ScreenRuleAttribute(string screen)
        {
            Screen = screen;
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ScreenRuleRegistrationAttribute : Attribute
    {
    }
}
