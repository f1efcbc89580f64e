/*
 * Tests the graphic-resource helpers and the aggregator with xUnit. Reflection finds every public
 * static helper accessor and every Icon property on Resources. A dictionary-backed provider, which
 * is also its own factory, feeds chosen values to the helper and the aggregator.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;

using Enterprise.Common.Localizing;

using Ui.GraphicResources;
using Ui.GraphicResources.Properties;

using Xunit;


namespace Ui.GraphicResources.Tests
{
	public class ResourceProviderTests
	{
		/// <summary>
		/// Both accessor tests invoke each method statically with a one-element argument array, so
		/// every public static method found must take a single parameter.
		/// </summary>
		private static readonly MethodInfo[] Accessors =
			typeof(ResourcesUiGraphicsResourceProviderHelper).GetMethods(BindingFlags.Public | BindingFlags.Static);

		[Fact]
		public void EveryHelperAccessorGivesAnIconThroughTheFactory()
		{
			IResourceProvider resourceProvider =
				new UiGraphicResourcesProviderFactory().CreateResourceProvider(CultureInfo.CurrentUICulture);
			// Keeps the loop below from passing vacuously when reflection finds no accessors.
			Assert.NotEmpty(Accessors);
			foreach (MethodInfo accessor in Accessors)
				Assert.IsType<Icon>(accessor.Invoke(null, new object[] { resourceProvider }));
		}

		[Fact]
		public void EveryResourcesPropertyGivesAnIcon()
		{
			foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static))
			{
				// Properties of other types are skipped; IsType also fails on null, so a missing
				// icon fails the test.
				if (property.PropertyType == typeof(Icon))
					Assert.IsType<Icon>(property.GetValue(null));
			}
		}

		[Fact]
		public void EveryHelperAccessorRejectsANullReceiver()
		{
			foreach (MethodInfo accessor in Accessors)
			{
				// Reflection wraps what the accessor throws, so the check unwraps InnerException
				// and requires an ArgumentNullException naming resourceProvider.
				TargetInvocationException e =
					Assert.Throws<TargetInvocationException>(() => accessor.Invoke(null, new object[] { null }));
				Assert.Equal("resourceProvider", Assert.IsType<ArgumentNullException>(e.InnerException).ParamName);
			}
		}

		[Fact]
		public void HelperPassesOnNullAndRejectsAResourceThatIsNotAnIcon()
		{
			Assert.Null(new DictionaryResourceProvider().GetIcon_Server());
			DictionaryResourceProvider resourceProvider = new DictionaryResourceProvider();
			resourceProvider.Resources["Server"] = "not an icon";
			// A string stored under Server makes the helper's cast fail.
			Assert.Throws<InvalidCastException>(() => resourceProvider.GetIcon_Server());
		}

		[Fact]
		public void AggregatorAnswersWithTheFirstResourceFoundInOrder()
		{
			DictionaryResourceProvider first = new DictionaryResourceProvider();
			DictionaryResourceProvider second = new DictionaryResourceProvider();
			first.Resources["Server"] = "first";
			second.Resources["Server"] = "second";
			second.Resources["Servers"] = "second only";
			IResourceProvider resourceProvider = new ResourceProviderFactoryAggregator(
				new IResourceProviderFactory[] { first, second }
			).CreateResourceProvider(CultureInfo.InvariantCulture);

			// Server is in both providers and first is asked first, so its value wins; Servers is
			// only in second; Profile is in neither and gives null.
			Assert.Equal("first", resourceProvider.GetResource("Server"));
			Assert.Equal("second only", resourceProvider.GetResource("Servers"));
			Assert.Null(resourceProvider.GetResource("Profile"));
		}

		/// <summary>
		/// A provider over a dictionary, which is also its own factory.
		/// </summary>
		private class DictionaryResourceProvider : IResourceProviderFactory, IResourceProvider
		{
			public readonly Dictionary<string, object> Resources = new Dictionary<string, object>();

			public IResourceProvider CreateResourceProvider(CultureInfo culture)
			{
				return this;
			}

			public object GetResource(string name)
			{
				object resource;
				// On a missing key TryGetValue leaves resource null, which is the answer
				// IResourceProvider asks for.
				Resources.TryGetValue(name, out resource);
				return resource;
			}
		}
	}
}
