/*
 * Gives an enum member its text, as the column enums write it.
 */
using System;

namespace AlreDor.Entities
{
	/// <summary>
	/// The text of an enum member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class EnumTextValueAttribute : Attribute
	{
		private readonly string _text;

		/// <summary>
		/// Initializes a new instance of the <see cref="EnumTextValueAttribute"/> class.
		/// </summary>
		/// <param name="text">The text.</param>
		public EnumTextValueAttribute(string text)
		{
			_text = text;
		}

		/// <summary>
		/// Gets the text.
		/// </summary>
		public string Text
		{
			get { return _text; }
		}
	}
}
