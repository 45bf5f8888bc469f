/*
 * Fills NVelocity templates with caller-supplied variables, producing either a plain string or a
 * new SimpleEmail built from a MailTemplate. Every public entry point first makes sure the shared
 * Velocity engine has been initialised once, then copies the variables into a fresh
 * VelocityContext and evaluates each template string through EvalTemplate. ProcessEmail exposes an
 * existing email to the template under the name email.
 */
using System.IO;
using System.Collections.Generic;
using NVelocity;
using NVelocity.Context;
using NVelocity.App;
using RALDEMEX.Ulysses5.Mailing.Common;
using RALDEMEX.Ulysses5.Services.Common;
using MailAddress = RALDEMEX.Ulysses.U5.Mailing.MailAddress;

namespace RALDEMEX.Ulysses5.Mailing.Processing
{
	/// <summary>
	/// Static helper class to merge email variables into a template and email objects.
	/// </summary>
	public class TemplateProcessor
	{
		/// <summary>
		/// Shared by all callers; it is set after the first Velocity.Init so that later calls skip
		/// initialisation.
		/// </summary>
		private static bool						isInitialised = false;

		/// <summary>
		/// Initialised the velocity engine
		/// </summary>
		private static void InitVelocity()
		{
			// velocity engine must be initialized once
			if (!isInitialised)
			{
				Velocity.Init();
				isInitialised = true;
			}
		}

		/// <summary>
		/// Processes the template.
		/// </summary>
		/// <param name="template">The template.</param>
		/// <param name="data">The data.</param>
		/// <returns>String</returns>
		public static string ProcessTemplate(string template, IDictionary<string, object> data)
		{
			// initialize velocity engine first yes?
			InitVelocity();

			VelocityContext context = new VelocityContext();
			// data must not be null, since it is enumerated; each key becomes a template variable,
			// so a key of name is read in the template as $name.
			foreach (KeyValuePair<string, object> kvp in data)
			{
				context.Put(kvp.Key, kvp.Value);
			}
			return EvalTemplate(template, context);
		}

		private static string EvalTemplate(string template, VelocityContext context)
		{
			StringWriter result = new StringWriter();
			// A null or empty template yields an empty string rather than null.
			if (!string.IsNullOrEmpty(template))
				Velocity.Evaluate(context, result, "NVelocity", template);
			return result.ToString();
		}

		/// <summary>
		/// Receives an email and potentially merges it with a template, in cas template is not null.
		/// </summary>
		/// <param name="template">The template.</param>
		/// <param name="email">The email.</param>
		/// <returns>SimpleEmail</returns>
		public static SimpleEmail ProcessEmail(MailTemplate template, SimpleEmail email)
		{
			if (null == template)
				return email;
			// The incoming email is the only variable, so templates read it as $email, for example
			// $email.Subject. The result is a new SimpleEmail, and the input's attachments are not
			// carried over.
			IDictionary<string, object> values = new EasyDictionary();
			values.Add("email", email);
			return MergeEmail(template, values);
		}

		/// <summary>
		/// Merges an email template with the particular variables, and returns a mail message.
		/// </summary>
		/// <param name="template">The template.</param>
		/// <param name="data">The email.</param>
		/// <returns>SimpleEmail</returns>
		public static SimpleEmail MergeEmail(MailTemplate template, IDictionary<string, object> data)
		{
			// Unlike ProcessEmail, a null template here gives null rather than the input.
			if (null == template)
				return null;

			// initialize velocity engine first yes?
			InitVelocity();

			VelocityContext context = new VelocityContext();
			foreach (KeyValuePair<string, object> kvp in data)
			{
				context.Put(kvp.Key, kvp.Value);
			}

			// now convert the email into an email object
			SimpleEmail m = new SimpleEmail();

			// first the subject
			m.Subject = EvalTemplate(template.Subject, context);

			// BCC?
			string s = EvalTemplate(template.BCC, context);
			// Each of To, CC and BCC yields at most one address, built from the whole evaluated
			// string; an empty result adds none.
			if (!string.IsNullOrEmpty(s))
				m.BccAddresses.Add(new MailAddress(s));

			s = EvalTemplate(template.To, context);
			if (!string.IsNullOrEmpty(s))
				m.ToAddresses.Add(new MailAddress(s));

			// Cc
			s = EvalTemplate(template.CC, context);
			if (!string.IsNullOrEmpty(s))
				m.CcAddresses.Add(new MailAddress(s));

			// from
			m.Sender = new MailAddress(EvalTemplate(template.From, context));

			// body
			m.TextBody = EvalTemplate(template.Body, context);

			// Sender is always set, even when From evaluates to an empty string, and the merged
			// body always goes to TextBody.
			return m;
		}
	}
}
