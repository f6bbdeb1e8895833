/*
 * Supplies hint choices, where each HintDisplay pairs a readable label with the token text to
 * substitute for it. HintList starts with two built-in entries, and Hint has no members.
 */
using System;
using System.Collections.Generic;

namespace MailMergePlugin.ToolsForm
{
    public class Hint
    {
    }

    public class HintDisplay
    {
        public string hintDisplay { get; set; }
        public string hintSubstitution { get; set; }
        public HintDisplay(string hintDisplay, string hintSub) { 
        this.hintDisplay = hintDisplay;
        this.hintSubstitution = hintSub;
        }
    }
    public class HintList: List<HintDisplay>
    {
        public HintList()
        {
            Add(new HintDisplay("Display datetime as time HH:MM", "Hint:TimeOnly."));
            Add(new HintDisplay("Sort column ascending", "Hint:Sort(asc)."));
        }
    }
}
