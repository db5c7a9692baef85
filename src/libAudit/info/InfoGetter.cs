namespace wba.libAudit.info
{
	/// <summary>
	/// Base type of the info getters that the audit runner runs; the configurator only writes
	/// their class names into the config.
	/// </summary>
	public abstract class InfoGetter
	{
	}
}
