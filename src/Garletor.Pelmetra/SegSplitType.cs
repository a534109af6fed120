/*
 * Numbering starts explicitly at 1, so default(SegSplitType), which is 0, names no member.
 */
namespace Garletor.Pelmetra
{
    public enum SegSplitType
    {
        
        SplitBySegmentCount = 1,
        
        SplitByWordCount = 2,
        
        SplitByAltWordCount = 3,
        
        SplitByDefaultWordCount = 4,
        
        SplitByDocCount = 5,
    }
}
