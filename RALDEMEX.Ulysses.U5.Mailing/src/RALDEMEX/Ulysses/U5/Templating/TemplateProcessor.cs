/*
 * Fills NVelocity templates with data from the caller. Each call copies the dictionary into a
 * fresh context and evaluates the template text to a string. SendTemplatedMail does this for a
 * MailTemplate's subject, body, sender and recipient, then passes the results to an IMailSender.
 */
using System.IO;
using System.Net.Mail;
using System.Collections;
using System.Collections.Generic;
using log4net;
using log4net.Config;
using NVelocity;
using NVelocity.App;
using NVelocity.Context;
using NVelocity.Util;
using RALDEMEX.Ulysses.U5.Mailing;

namespace RALDEMEX.Ulysses.U5.Templating
{
	public class TemplateProcessor
	{
		private static readonly ILog m_log = LogManager.GetLogger(typeof(TemplateProcessor));
		/// <summary>
		/// Guards Velocity.Init so that the engine is initialised once per process, on first use.
		/// </summary>
		private static bool isInitialised = false;

		#region Initialisation
		private static void InitVelocity()
		{
			if (!isInitialised)
			{
				Velocity.Init();
				isInitialised = true;
			}
		}
		#endregion

		#region Plain template evaluation
		public static string ProcessTemplate(string template, IDictionary<string, object> data)
		{
			InitVelocity();
			VelocityContext context = new VelocityContext();
			foreach (KeyValuePair<string, object> kv in data)
			{
				context.Put(kv.Key, kv.Value);
			}

			return EvalTemplate(template, context);
		}

		private static string EvalTemplate(string template, VelocityContext context)
		{
			StringWriter writer = new StringWriter();
			// The name passed here only labels this evaluation in NVelocity's log messages.
			Velocity.Evaluate(context, writer, "NVelocity", template);

			return writer.ToString();
		}
		#endregion

		#region Sending E-Mails
		public static bool SendTemplatedMail(MailTemplate template, IMailSender sender, IDictionary<string, object> data)
		{
			try
			{
				// A missing template or an empty body returns false without sending anything.
				if (null == template)
					return false;

				if (string.IsNullOrEmpty(template.Body))
					return false;

				if(m_log.IsDebugEnabled)
					m_log.Debug("Processing Email");
				InitVelocity();
				VelocityContext context = new VelocityContext();
				foreach (KeyValuePair<string, object> kv in data)
				{
					context.Put(kv.Key, kv.Value);
				}

				string sSubject = EvalTemplate(template.Subject, context);
				if (m_log.IsDebugEnabled)
					m_log.DebugFormat("subject: {0}", sSubject);

				string sBody = EvalTemplate(template.Body, context);
				if (m_log.IsDebugEnabled)
					m_log.DebugFormat("body: {0}", sBody);

				string sFrom = EvalTemplate(template.From, context);
				if (m_log.IsDebugEnabled)
					m_log.DebugFormat("from: {0}", sFrom);

				string sTo = EvalTemplate(template.To, context);
				if (m_log.IsDebugEnabled)
					m_log.DebugFormat("to: {0}", sTo);

				// Only the subject, recipient, sender and body come from the template; cc, bcc and
				// attachments are passed as null.
				return sender.SendMail(sSubject, sTo, sFrom, null, null, sBody, null);
			}
			catch (System.Exception ex)
			{
				if (m_log.IsWarnEnabled)
					m_log.Warn("Error occured while processing email template:", ex);
				// Any failure, including a null data dictionary, is logged as a warning and
				// rethrown with its stack trace intact.
				throw;
			}
		}
		#endregion
	}
}
