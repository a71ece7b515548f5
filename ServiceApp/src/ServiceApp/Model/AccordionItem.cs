/*
 * Describes one accordion entry: a key, a sort position, optional nested child entries that form a
 * tree, and an untyped extra payload.
 */
using System;
using System.Collections.Generic;

namespace ServiceApp.Model
{
    public class AccordionItem
    {
        public String Key { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public int SortKey { get; set; }

        [System.ComponentModel.DefaultValue(null)]
        public IEnumerable<AccordionItem> SubAccordionItems { get; set; }

        [System.ComponentModel.DefaultValue(null)]
        public object extraPayload { get; set; }
    }
}
