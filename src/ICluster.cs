/*
 * Declares a settable count, display label and key for one group.
 */
namespace Lorrono
{
    public interface ICluster
    {
        int Count { get; set; }

        string DisplayLabel { get; set; }

        object ClusterKey { get; set; }
    }
}
