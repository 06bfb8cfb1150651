namespace SamplesCenter.Common
{
	/// <summary>
	/// Represents the method that will handle filter property events.
	/// </summary>
	public delegate void FilterPropertyEventHandler(object sender, FilterPropertyEvantArgs e);
}
