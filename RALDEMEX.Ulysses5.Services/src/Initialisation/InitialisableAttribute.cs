/*
 * Assembly-level attribute that holds an initialisation delegate and runs it on request through
 * ExecuteInitialisation.
 */
using System;

namespace RALDEMEX.Ulysses5.Services.Initialisation
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class InitialisableAttribute:Attribute
    {
        private InitialisationMethod m_initMethod;
        public InitialisationMethod InitMethod
        {
            get { return m_initMethod; }
            set { m_initMethod = value; }
        }
        public InitialisableAttribute()
        {
            Console.WriteLine("Got a new Attribute!!!!");
        }
        public void ExecuteInitialisation()
        {
            // Does nothing when no InitMethod was set.
            if (null != m_initMethod)
                m_initMethod();
        }

        public static void Initialise()
        {
            
        }
    }
}
