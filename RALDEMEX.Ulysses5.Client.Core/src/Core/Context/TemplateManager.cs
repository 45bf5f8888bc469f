/*
 * Fills an NVelocity template from an IDataRecord. Each field is put into a fresh VelocityContext
 * under its field name as its string value, and the template is evaluated into a string. The
 * engine is initialised once per process through a static flag, which is checked before every
 * format call.
 */
using System.IO;
using RALDEMEX.Ulysses5.Client.Context;
using RALDEMEX.Ulysses5.Client.Dataset;
using NVelocity;
using NVelocity.App;
using log4net;

namespace RALDEMEX.Ulysses5.Client.Core.Context {
    /// <summary>
    /// This is the implementation of the template manager interface. It currently uses
    /// NVelocity templates to produce the output text. Documentation on the template
    /// language can be found at http://www.castleproject.org/others/nvelocity/usersguide.html
    /// </summary>
    [TemplateManager]
    public class TemplateManager : ITemplateManager{
        private static bool isNVelocityInitialised = false;
        /// <summary>
        /// The flag makes Velocity.Init run only on the first call; later calls return at once.
        /// </summary>
        private static void InitVelocity() {
            if( !isNVelocityInitialised) {
                Velocity.Init();
                isNVelocityInitialised = true;
            }
        }

        #region ITemplateManager Members
        /// <summary>
        /// This formats the data in a given IDataRecord using the template. Each
        /// field name from the data record is accessed with the $field_name template
        /// tag. Experimentation and further reading is recommended.
        /// </summary>
        /// <param name="template">the NVelocity template to use to evaluate the data record.</param>
        /// <param name="data">the data record.</param>
        /// <returns>the formatted text.</returns>
        public string FormatDataRecord( string template, IDataRecord data) {
            InitVelocity();
            VelocityContext v = new VelocityContext();
            // Values are stored as strings, so templates see text rather than numbers. A duplicate
            // field name replaces the earlier value.
            for( int i = 0; i < data.FieldCount; i++) {
                IDataField f = data[ i];
                v.Put( f.FieldName, f.AsString);
            }
            return EvalTemplate( template, v);
        }

        private static string EvalTemplate(string template, VelocityContext context) {
            StringWriter w = new StringWriter();
            // A null or empty template returns an empty string without calling the engine.
            // "NVelocity" is the log tag name passed to Evaluate.
            if( !string.IsNullOrEmpty( template))
                Velocity.Evaluate( context, w, "NVelocity", template);
            return w.ToString();
        }
        #endregion
    }
}
