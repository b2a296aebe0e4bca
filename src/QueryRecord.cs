/*
 * A single static RecordInfo shared program-wide; it starts null.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace SignIn
{
    class QueryRecord
    {
        public static RecordInfo recordInfo;
    }
}
