/*
 * Exposes typed accessors for icon resources stored under fixed string keys, written as extension
 * methods on IResourceProvider. Each accessor checks its receiver for null, then asks the provider
 * for the resource whose key matches the method's suffix, and casts the result to
 * System.Drawing.Icon. The class holds no state, so calls may come in any order and may repeat
 * freely. How resources are found and cached rests wholly with the provider passed in, so callers
 * write provider.GetIcon_Settings() instead of casting GetResource("Settings") themselves.
 */
using System;
using System.Drawing;


namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// C# requires a class that declares extension methods to be static and non-generic. Adding an
	/// icon means copying one accessor and changing both its method name and its key literal.
	/// </summary>
	public static class ResourcesUiGraphicsResourceProviderHelper
	{
		public static Icon GetIcon_AddServer(this IResourceProvider resourceProvider)
		{
			// An extension method can be called on a null reference without a
			// NullReferenceException at the call site, so this guard turns a null receiver into an
			// ArgumentNullException that names the parameter.
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			// The key must match the resource name exactly. If the provider returns null, the cast
			// passes null on to the caller. If it returns an object of another type, the cast
			// throws InvalidCastException here.
			return (Icon)resourceProvider.GetResource("AddServer");
		}

		public static Icon GetIcon_Licensing(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Licensing");
		}

		/// <summary>
		/// LicensingLocked is looked up as its own key, apart from Licensing, so a missing Locked
		/// entry does not fall back to the base icon.
		/// </summary>
		public static Icon GetIcon_LicensingLocked(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("LicensingLocked");
		}

		public static Icon GetIcon_Logotype(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Logotype");
		}

		public static Icon GetIcon_Notifications(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Notifications");
		}

		public static Icon GetIcon_NotificationsLocked(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("NotificationsLocked");
		}

		public static Icon GetIcon_Profile(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Profile");
		}

		/// <summary>
		/// Profiles and Profile, like Servers and Server, are distinct keys that differ only by a
		/// trailing s. A mix-up between them picks the other resource instead of failing, as long
		/// as both exist.
		/// </summary>
		public static Icon GetIcon_Profiles(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Profiles");
		}

		public static Icon GetIcon_Quarantine(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Quarantine");
		}

		public static Icon GetIcon_QuarantineLocked(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("QuarantineLocked");
		}

		public static Icon GetIcon_Remove(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Remove");
		}

		public static Icon GetIcon_Reports(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Reports");
		}

		public static Icon GetIcon_SaveOnDisk(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("SaveOnDisk");
		}

		public static Icon GetIcon_SendToAnalysis(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("SendToAnalysis");
		}

		public static Icon GetIcon_SendToRecipient(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("SendToRecipient");
		}

		public static Icon GetIcon_Server(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Server");
		}

		public static Icon GetIcon_ServerProtection(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("ServerProtection");
		}

		public static Icon GetIcon_ServerProtectionLocked(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("ServerProtectionLocked");
		}

		public static Icon GetIcon_Servers(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Servers");
		}

		public static Icon GetIcon_Settings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("Settings");
		}

		public static Icon GetIcon_SettingsLocked(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("SettingsLocked");
		}

		public static Icon GetIcon_UpdateAs(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("UpdateAs");
		}

		/// <summary>
		/// UpdateAs and UpdateAv differ by a single letter of the key, so each literal must stay
		/// exactly as the resource is named.
		/// </summary>
		public static Icon GetIcon_UpdateAv(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("UpdateAv");
		}

		public static Icon GetIcon_UpdaterSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			return (Icon)resourceProvider.GetResource("UpdaterSettings");
		}

		public static Icon GetIcon_UpdaterSettingsLocked(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProvider");

			// As in the other accessors, the value returned is whatever object the provider holds.
			// This class neither copies nor disposes it, so ownership follows the provider's
			// rules.
			return (Icon)resourceProvider.GetResource("UpdaterSettingsLocked");
		}

	}
}
