/*
 * Pairs a code string with its list of VeerRules entries.
 */
using System.Collections.Generic;

namespace SoG_Generator
{
    public class CodeRules
    {
        public string Code { get; set; }
        public List<VeerRules> Rules { get; set; }
    }
}
