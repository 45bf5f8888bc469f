/*
 * Runs a Boo script as a field transformation. Transform hands the configured script, with the
 * source and destination dictionaries, to a new Boo interpreter and returns the value of the
 * script's last expression.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Boo.Lang.Compiler;
using Boo.Lang.Interpreter;


namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Complex
{
    [Transform("BooMapper", "Executes a boo script")]
    public class BooMapper : ITransformation
    {
        #region ITransformation Members
        String m_booScript;
        [Configurable]
        [XmlElement("script")]
        public String BooScript
        {
            get { return m_booScript; }
            set
            {
                m_booScript = value;
            }
        }


        public object Transform(IDictionary<string, object> source, IDictionary<string,object> destination)
        {
            return EvalExpression(BooScript, source,destination);
        }



        #endregion
        /// <summary>
        /// Returns null without creating an interpreter when the script is null or empty. The
        /// script sees the two dictionaries as the variables source and destination, so it can read
        /// from one and write into the other.
        /// </summary>
        protected virtual object EvalExpression(String expression,IDictionary<String, Object> source, IDictionary<String, Object> destination)
        {
            if (string.IsNullOrEmpty (expression))
                return null;
            InteractiveInterpreter interpreter = SetupInterpreter();
            interpreter.SetValue("source", source);
            interpreter.SetValue("destination", destination);
            // The Boo compiler is not thread-safe, so scripts run on different services' threads
            // are compiled one at a time.
            lock (typeof(InteractiveInterpreter)) interpreter.Eval(expression );
            return interpreter.LastValue;
        }

        /// <summary>
        /// A fresh interpreter on every call means no variables survive between calls.
        /// RememberLastValue is what makes LastValue hold the final result.
        /// </summary>
        protected virtual InteractiveInterpreter SetupInterpreter()
        {
            InteractiveInterpreter interpreter = new InteractiveInterpreter();
            interpreter.RememberLastValue = true;
            return interpreter;
        }
    }
}
