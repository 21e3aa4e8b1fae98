/*
 * A group of key/value pairs of one element: a property set, a quantity set or a group of its
 * characteristics. Formula tokens are written $category.key$ over these.
 */
using System.Collections.Generic;

namespace JalvoTra
{
    public class IFCProperty
    {
        public int instance { get; set; }
        public string globalId { get; set; }
        public string category { get; set; }
        public Dictionary<string, string> values { get; set; } = new Dictionary<string, string>();
    }
}
