/*
 * Maps SQL keywords for insert, delete, update, merge and join statements to single-character
 * codes. Some codes repeat across enums, such as Insert 'V', Update '\xA0' and On 'i'.
 */
namespace NetOpenX.Rest.Core.Helper
{
    public enum QueryInsertToken
    {
        Insert = 'V',
        Into = 'X'
    }

    public enum QueryDeleteToken
    {
        Delete = '0'
    }

    public enum QueryUpdateToken
    {
        Update = '\xA0',
        UpdateText = '\xA1',
        Set = '\x8E',
    }

    public enum QueryMergeToken
    {
        Insert = 'V',
        Into = 'X',
        Merge = '¶',
        Not = 'c',
        On = 'i',
        Then = '\x96',
        Update = '\xA0'
    }
    public enum QueryJoinToken
    {
        Join = 'Z',
        Inner = 'U',
        Outer = 'r',
        RightOuterJoin = 0xCF,
        Left = ']',
        Right = '\x85',
        Full = 'H',
        On = 'i',
        Cross = '\x24',
    }
}
