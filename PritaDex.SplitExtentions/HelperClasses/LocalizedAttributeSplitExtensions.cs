/*
 * Turns a description key into display text on each read: the key passed to the base attribute
 * goes to Localization.GetString with a default value, and the result is wrapped in a prefix and
 * postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace PritaDex.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions : DescriptionAttribute
{
	private string _defaultValue;
	private string _postfix;
	private string _prefix;

	/// <summary>
	/// Uses empty prefix and postfix, so only the localized text shows.
	/// </summary>
	public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
		: this(displayNameKey, defaultValue, "", "")
	{
	}

	public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
		: base(displayNameKey)
	{
		_defaultValue = defaultValue;
		_prefix = prefix;
		_postfix = postfix;
	}

	/// <summary>
	/// DescriptionValue holds the key from the constructor, not localized text.
	/// </summary>
	public override string Description =>
		_prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
}
