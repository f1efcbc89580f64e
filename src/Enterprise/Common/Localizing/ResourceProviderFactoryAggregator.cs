using System;
using System.Globalization;


namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Joins several factories: its provider asks theirs in the order given and answers with the
	/// first resource that is not null, or null when none has it.
	/// </summary>
	public class ResourceProviderFactoryAggregator : IResourceProviderFactory
	{
		private readonly IResourceProviderFactory[] factories;

		public ResourceProviderFactoryAggregator(IResourceProviderFactory[] factories)
		{
			this.factories = factories;
		}

		public IResourceProvider CreateResourceProvider(CultureInfo culture)
		{
			return new AggregateResourceProvider(
				Array.ConvertAll(factories, factory => factory.CreateResourceProvider(culture))
			);
		}

		private class AggregateResourceProvider : IResourceProvider
		{
			private readonly IResourceProvider[] providers;

			public AggregateResourceProvider(IResourceProvider[] providers)
			{
				this.providers = providers;
			}

			public object GetResource(string name)
			{
				foreach (IResourceProvider provider in providers)
				{
					object resource = provider.GetResource(name);
					if (resource != null)
						return resource;
				}
				return null;
			}
		}
	}
}
