/*
 * Builds an aggregating resource provider factory from one culture-independent factory, pointed at
 * the Resources class's resource base name and its assembly.
 */
using Enterprise.Common.Localizing;

using Ui.GraphicResources.Properties;


namespace Ui.GraphicResources
{
	public class UiGraphicResourcesProviderFactory : ResourceProviderFactoryAggregator
	{
		public UiGraphicResourcesProviderFactory()
			: base(
				new IResourceProviderFactory[]
				{
					new CultureIndependentResourceProviderFactory(
						Resources.ResourceManager.BaseName, typeof(Resources).Assembly
					)
				}
			)
		{
		}
	}
}
