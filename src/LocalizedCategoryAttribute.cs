using System.ComponentModel;

namespace Infragistics.UltraChart.Shared
{
	/// <summary>
	/// A category whose name is looked up by its key in the library's string resource.
	/// </summary>
	public class LocalizedCategoryAttribute : CategoryAttribute
	{
		/// <summary>
		/// Constructor for LocalizedCategoryAttribute.
		/// </summary>
		/// <param name="key">The key of the name in the string resource.</param>
		public LocalizedCategoryAttribute(string key)
			: base(key)
		{ }

		/// <summary>
		/// Looks the key up in the string resource.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			// Uses the same resource as LocalizedDescriptionAttribute. If GetString finds no entry
			// it returns null, and the category then keeps the key itself.
			return LocalizedDescriptionAttribute.Strings.GetString(value);
		}
	}
}
