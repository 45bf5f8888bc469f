/*
 * Shares one TypeManager across the program. It is built once, when the class is first used, from
 * the DLLs in the current working directory, and the private constructor prevents other instances.
 */
namespace RALDEMEX.Ulysses5.Services.Design.Common
{
    /// <summary>
    /// This class forms a global singleton instance of the TypeManager class, that may be
    /// accessed by objects throughout the system.
    /// </summary>
    public sealed class GlobalTypeManager
    {
        /// <summary>
        /// private, statically initialised singleton instance of the TypeManager
        /// </summary>
        private static readonly TypeManager m_current = new TypeManager();

        /// <summary>
        /// static accessor/reader of the current singleton instance of
        /// the TypeManager class.
        /// </summary>
        public static TypeManager Current
        {
            get
            {
                return m_current;
            }
        }

        /// <summary>
        /// private constructor.
        /// </summary>
        private GlobalTypeManager() { }
    }
}
