// Stands in for Telerik.Reporting.Processing.RenderingResult: the bytes of a rendered document.
namespace Telerik.Reporting.Processing
{
	public class RenderingResult
	{
		public RenderingResult(byte[] documentBytes)
		{
			DocumentBytes = documentBytes;
		}

		public byte[] DocumentBytes { get; }
	}
}
