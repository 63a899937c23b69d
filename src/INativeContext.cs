namespace GLDotNet
{
	/// <summary>
	/// A platform context that loads native entry points by name: prefix + the delegate type's
	/// name, as a delegate of that type.
	/// </summary>
	public interface INativeContext
	{
		object LoadExtensionFunction<T>(string prefix);
	}
}
