/*
 * Shape of the per-company dataset JSON file: a dataset id plus a version string.
 */
namespace Lorlemex.Infrastructure.Licensing.Models
{
    public class DatasetFileModel
    {
        public DatasetModel Dataset { get; set; }
        public string Version { get; set; }
    }

    public class DatasetModel
    {
        public System.Guid Id { get; set; }
    }
}
