using System.Globalization;


namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Creates the provider that answers resource lookups for a culture.
	/// </summary>
	public interface IResourceProviderFactory
	{
		IResourceProvider CreateResourceProvider(CultureInfo culture);
	}
}
