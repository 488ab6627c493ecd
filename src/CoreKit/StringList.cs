using System.Collections.Generic;

namespace TELTATRO.CoreKit
{
    /// <summary>
    /// 言語名のリスト。
    /// </summary>
    public class StringList : List<string>
    {
    }
}
