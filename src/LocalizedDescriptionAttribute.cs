using System.ComponentModel;
using System.Resources;

namespace Infragistics.UltraChart.Shared
{
	/// <summary>
	/// A description whose text is looked up by its key in the library's string resource.
	/// </summary>
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		/// <summary>
		/// Static, so the resource manager is built once. Each description is looked up when its
		/// attribute is built, in the current UI culture.
		/// </summary>
		internal static readonly ResourceManager Strings = new ResourceManager("Infragistics.UltraChart.Strings", typeof(LocalizedDescriptionAttribute).Assembly);

		/// <summary>
		/// Constructor for LocalizedDescriptionAttribute.
		/// </summary>
		/// <param name="key">The key of the text in the string resource.</param>
		public LocalizedDescriptionAttribute(string key)
			: base(Strings.GetString(key))
		{ }
	}
}
