using System;
using System.Drawing;
using System.Globalization;

using Enterprise.Common.Localizing;

using Ui.GraphicResources;


namespace IconSizes
{
	/// <summary>
	/// Prints the size of the logotype, then of each icon named on the command line.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			IResourceProvider resourceProvider =
				new UiGraphicResourcesProviderFactory().CreateResourceProvider(CultureInfo.CurrentUICulture);
			Icon logotype = resourceProvider.GetIcon_Logotype();
			Console.WriteLine("Logotype: {0}x{1}", logotype.Width, logotype.Height);
			foreach (string name in args)
			{
				Icon icon = resourceProvider.GetResource(name) as Icon;
				if (icon == null)
					Console.WriteLine("{0}: no such icon", name);
				else
					Console.WriteLine("{0}: {1}x{2}", name, icon.Width, icon.Height);
			}
		}
	}
}
