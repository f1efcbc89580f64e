/*
 * Builds one ResourceManager per factory and shares it with every provider the factory creates.
 * Each provider reads names against the invariant culture, so the culture given to
 * CreateResourceProvider never changes what is found.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;


namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Reads the neutral resources of one base name in one assembly, whatever culture is asked
	/// for.
	/// </summary>
	public class CultureIndependentResourceProviderFactory : IResourceProviderFactory
	{
		private readonly ResourceManager resourceManager;

		public CultureIndependentResourceProviderFactory(string baseName, Assembly assembly)
		{
			resourceManager = new ResourceManager(baseName, assembly);
		}

		public IResourceProvider CreateResourceProvider(CultureInfo culture)
		{
			// The culture argument is ignored; each call returns a new provider over the same
			// shared manager.
			return new ResourceManagerProvider(resourceManager);
		}

		private class ResourceManagerProvider : IResourceProvider
		{
			private readonly ResourceManager resourceManager;

			public ResourceManagerProvider(ResourceManager resourceManager)
			{
				this.resourceManager = resourceManager;
			}

			public object GetResource(string name)
			{
				return resourceManager.GetObject(name, CultureInfo.InvariantCulture);
			}
		}
	}
}
