/*
 * Holds a display name and an address. It offers two regex-based parsers that split a header-style
 * string such as Name <user@host> into those parts, and Parse delegates to AltParser.
 */
using System.Text.RegularExpressions;

namespace RALDEMEX.Ulysses.U5.Mailing
{
    public class MailAddress
    {
        string m_name;
        string m_email;
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }
        public string Email
        {
            get
            {
                return m_email;
            }
            set
            {
                m_email = value;
            }
        }
        public MailAddress(string email)
        {
            m_email = email;
            m_name = null;
        }

        public MailAddress(string name, string email)
        {
            m_name = name;
            m_email = email;
        }
        public override string ToString()
        {
            // Produces "Name<email>" with no space. A null name gives "<email>", because
            // concatenation treats null as empty.
            return m_name + "<" + m_email + ">";
        }

        public static MailAddress Parse(string address)
        {
            return MailAddress.AltParser.Parse(address);
        }

        public class AltParser
        {
            /// <summary>
            /// Named groups: fullname holds the display words including their trailing spaces,
            /// angle records an opening "&lt;", address holds localpart@domain, and the conditional
            /// (?(angle)&gt;) requires a closing "&gt;" only when "&lt;" was matched.
            /// </summary>
            static string regex = @"^((?<fullname>(?>[a-zA-Z\d!#$%&'*+\-/=?^_`{|}~]+\x20*|""((?=[\x01-\x7f])[^""\\]|\\[\x01-\x7f])*""\x20*)*)(?<angle><))?(?<address>(?<localpart>((?!\.)(?>\.?[a-zA-Z\d!#$%&'*+\-/=?^_`{|}~]+)+|""((?=[\x01-\x7f])[^""\\]|\\[\x01-\x7f])*""))@(?<domain>(((?!-)[a-zA-Z\d\-]+(?<!-)\.)+[a-zA-Z]{2,}|\[(((?(?<!\[)\.)(25[0-5]|2[0-4]\d|[01]?\d?\d)){4}|[a-zA-Z\d\-]*[a-zA-Z\d]:((?=[\x01-\x7f])[^\\\[\]]|\\[\x01-\x7f])+)\])))(?(angle)>)$";

            public static MailAddress Parse(string email)
            {
                Regex addr_parser = new Regex(regex);
                Match m = addr_parser.Match(email);
                return new MailAddress(m.Groups["fullname"].Value, m.Groups["address"].Value);
            }
        }
        /// <summary>
        /// Second parser. It builds its pattern from fragments named after RFC 2822 grammar terms
        /// and compiles it once on first use.
        /// </summary>
        public class EmailAddressParser
        {
            const string Escape = @"\\";
            const string Period = @"\.";
            /// <summary>
            /// Space is written as an octal escape because the pattern is compiled with
            /// IgnorePatternWhitespace, which drops literal spaces. The spaces inside the fragments
            /// below only aid reading.
            /// </summary>
            const string Space = @"\040";
            const string Tab = @"\t";
            const string OpenBr = @"\[";
            const string CloseBr = @"\]";
            const string OpenParen = @"\(";
            const string CloseParen = @"\)";
            const string NonAscii = @"\x80-\xff";
            const string Ctrl = @"\000-\037";
            const string CRList = @"\n\015";
            static Regex m_regex;

            /// <summary>
            /// Takes the display name from the quotedstr group, including its surrounding quotes,
            /// and the address from the mailbox group. A failed match gives empty strings for both.
            /// </summary>
            public static MailAddress Parse(string email)
            {
                InitRegex();
                Match m = m_regex.Match(email);

                string mailbox = m.Groups["mailbox"].ToString();
                string displayName = m.Groups["quotedstr"].ToString();
                return new MailAddress(displayName, mailbox);
            }


            static void InitRegex()
            {
                // The compiled regex is cached in a static field and reused by every later Parse
                // call.
                if (null != m_regex)
                    return;
                string qtext = @"[^\\" + NonAscii + CRList + "\"]";
                string dtext = @"[^\\" + NonAscii + CRList + OpenBr + CloseBr + "\"]";
                string quotedPair = @" \\ [^" + NonAscii + "] ";
                string ctext = @" [^\\" + NonAscii + CRList + "()] ";
                string part = ctext;
                string NestedComment = "";
                NestedComment += OpenParen;
                NestedComment += part + "*";
                NestedComment += "(?:" + quotedPair + " " + part + "*)*";
                NestedComment += CloseParen;
                string RComment = "";
                RComment += OpenParen;
                RComment += part + "*";
                RComment += "(?:";
                RComment += "(?: " + quotedPair + " | " + NestedComment + ")";
                RComment += part + "*";
                RComment += ")*";
                RComment += CloseParen;
                string CFWS = "";
                CFWS += "[" + Space + Tab + "]*";
                CFWS += "(?: " + RComment + " [" + Space + Tab + "]* )*";
                // An atom character excludes specials, control and non-ASCII characters. The
                // negative lookahead after the run stops an atom from ending in the middle of a
                // longer run.
                string atom_char = "[^(" + Space + ")<>\\@,;:\\\".\\\\\\[\\]" + Ctrl + NonAscii + "]";
                string atom = "";
                atom += atom_char + "+";
                atom += "(?!" + atom_char + ")";
                string quotedStr = "(?'quotedstr'";
                quotedStr += "\\\"";
                quotedStr += qtext + " *";
                part = "(?: " + quotedPair + qtext + " * )*";
                quotedStr += part;
                quotedStr += "\\\")";
                string word = "";
                word += "(?:";
                word += atom;
                word += "|";
                word += quotedStr;
                word += ")";
                string localPart = atom;
                string DomainLiteral = "";
                DomainLiteral += OpenBr;
                part = "(?: " + dtext + " | " + quotedPair + " )*";
                DomainLiteral += part;
                DomainLiteral += CloseBr;
                string subDomain = "";
                subDomain += "(?:";
                subDomain += localPart;
                subDomain += "|";
                subDomain += DomainLiteral;
                subDomain += ")";
                subDomain += CFWS;
                string domain = "(?'domain'";
                domain += subDomain;
                domain += "(?:";
                part = "\\. " + CFWS + " " + subDomain;
                domain += part;
                domain += ")*)";
                string obsRoute = "";
                part = "\\@ " + CFWS + " " + domain;
                obsRoute += part;
                part = "(?: , " + CFWS + " \\@ " + CFWS + " " + domain + ")*";
                obsRoute += part;
                obsRoute += ":";
                obsRoute += CFWS;
                string obsLocalPart = "(?'localpart'";
                obsLocalPart += word + " " + CFWS;
                obsLocalPart += "(?:";
                part = "\\. " + CFWS + " " + word + " " + CFWS;
                obsLocalPart += part;
                obsLocalPart += ")*)";
                string obsDomain = "";
                part = " \\@ " + CFWS + " " + domain;
                obsDomain = obsLocalPart + part;
                string routeAddr = "";
                routeAddr += "< " + CFWS;
                routeAddr += "(?: " + obsRoute + " )?";
                routeAddr += "(?'mailbox'" + obsDomain + ")";
                routeAddr += ">";
                string Specials = "\\000-\\010\\012-\\037";
                string textChar = "[^()<>\\@,;:\\\".\\\\\\[\\]\\x80-\\xff" + Specials + "]";
                string phrase1 = "";
                phrase1 += word;
                phrase1 += textChar;
                phrase1 += "(?:";
                part = "(?: " + RComment + " | " + quotedStr + " )";
                phrase1 += part;
                phrase1 = phrase1 + textChar + " *";

                phrase1 += ")*";
                // A mailbox is either a bare address (obsDomain) or a phrase followed by an
                // angle-bracketed address (routeAddr), optionally preceded by whitespace or
                // comments.
                string mailbox = "";
                mailbox += CFWS;
                mailbox += "(?:";
                mailbox += "(?'mailbox'" + obsDomain + ")";
                mailbox += "|";
                mailbox = mailbox + phrase1 + " " + routeAddr;
                mailbox += ")";
                m_regex = new Regex(mailbox, RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
            }
        }
    }
}
