/*
 * Declares an internal class that has no members.
 */
using dorteRen.DataContract;
using Common.SQL;

namespace dorteRen.veldavel
{
    class ArticleManager
    {
    }
}
