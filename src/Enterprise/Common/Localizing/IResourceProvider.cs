namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Gives the resources of one culture by name.
	/// </summary>
	public interface IResourceProvider
	{
		/// <summary>
		/// Returns the resource stored under exactly this name, or null when there is none.
		/// </summary>
		object GetResource(string name);
	}
}
