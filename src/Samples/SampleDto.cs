/*
 * Holds a single integer value, which stays zero if never set.
 */
namespace QuaviNia.XTime.AI.Samples;

public class SampleDto
{
    public int Value { get; set; }
}
