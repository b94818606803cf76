/*
 * Two button captions, defaulting to Start and Stop, that callers may change.
 */
namespace Obsalin.Shared
{
	public class CT
	{
		public string Start { get; set; } = "Start";

		public string Stop { get; set; } = "Stop";
	}
}
