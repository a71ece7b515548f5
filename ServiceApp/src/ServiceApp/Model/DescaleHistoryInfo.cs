/*
 * Builds a read-only descale summary for display from a descale statistic, a history statistic and
 * a localized string cache. The constructor first turns the history timestamps into two text
 * columns, one for prompts and one for executed descales. It then sets the last-prompt and
 * last-descale properties, each a localized title with a date string that falls back to a dash.
 * Both columns follow one merged, newest-first timeline, so row i of each refers to the same
 * timestamp, and a blank cell means that timestamp belongs only to the other column.
 */
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Helper.Loca;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ServiceApp.Model
{
    public class DescaleHistoryInfo : IDeviceInfo
    {
        /// <summary>
        /// Used both as the date fallback for the two last-event properties and as the sole entry
        /// of an empty column.
        /// </summary>
        private const string FALLBACK_STRING = "-";

        public DeviceProperty LastDescalePrompt { get; private set; }
        public DeviceProperty LastDescale { get; private set; }
        public LocalizableString HistoryTitle { get; private set; }
        public LocalizableString DescalePromptsTitle { get; private set; }
        public LocalizableString DescalesTitle { get; private set; }
        public List<string> DescalesPrompt { get; private set; }
        public List<string> DescalesExecuted { get; private set; }

        public DescaleHistoryInfo(DescaleStatistic descaleStatistic, DeviceHistoryStatistic historyStatistic, LocaStringsCache loca)
        {
            this.initializeFromStatistic(historyStatistic);
            this.LastDescalePrompt = new DeviceProperty
            {
                Title = loca["_key_last_descale_prompt"],
                Value = BTLibAbstractions.Utils.DateOrDefaultString(descaleStatistic.DateTimeAtLastDescalePrompt, FALLBACK_STRING)
            };
            this.LastDescale = new DeviceProperty
            {
                Title = loca["_key_last_descale"],
                Value = BTLibAbstractions.Utils.DateOrDefaultString(descaleStatistic.DateTimeAtLastDescale, FALLBACK_STRING)
            };
            this.HistoryTitle = loca["_key_past_events"];

            this.DescalePromptsTitle = loca["_key_descale_prompts_title"];
            this.DescalesTitle = loca["_key_descales_title"];
        }

        private void initializeFromStatistic(DeviceHistoryStatistic historyStatistic)
        {
            List<long> timestamps = new List<long>();
            List<long> promptTimestamps = null;
            // Key 1 is read as prompt timestamps and key 0 as executed descales. A missing key
            // leaves the list null instead of throwing.
            historyStatistic.HistoryTimestamps.TryGetValue(1, out promptTimestamps);
            List<long> descaleTimestamps = null;
            historyStatistic.HistoryTimestamps.TryGetValue(0, out descaleTimestamps);

            if (promptTimestamps != null)
            {
                foreach (long l in promptTimestamps)
                {
                    // Only positive timestamps enter the merged timeline.
                    if (l > 0)
                    {
                        timestamps.Add(l);
                    }
                }
            }
            if (descaleTimestamps != null)
            {
                foreach (long l in descaleTimestamps)
                {
                    // A timestamp found in both lists is added once, so it becomes a single row
                    // with a date in both columns.
                    if (l > 0 && !timestamps.Contains(l))
                    {
                        timestamps.Add(l);
                    }
                }
            }

            // Sorted newest first. For example, prompts {100} and descales {100, 50} give the
            // timeline [100, 50].
            timestamps = timestamps.OrderByDescending(i => i).ToList();
            // Continuing the example, the prompt column becomes [date(100), " "] and the descale
            // column [date(100), date(50)], so both lists always have the same length.
            this.DescalesPrompt = this.FillList(timestamps, promptTimestamps);
            this.DescalesExecuted = this.FillList(timestamps, descaleTimestamps);

            // With no positive timestamps both columns come out empty, and each then gets a single
            // dash instead.
            if (this.DescalesPrompt.Count == 0)
            {
                this.DescalesPrompt.Add(FALLBACK_STRING);
            }
            if (this.DescalesExecuted.Count == 0)
            {
                this.DescalesExecuted.Add(FALLBACK_STRING);
            }
        }

        /// <summary>
        /// Emits one cell per timeline entry: a formatted date where sampleList contains that
        /// timestamp and a single space otherwise. A null sampleList yields only spaces.
        /// </summary>
        private List<string> FillList(List<long> completeList, List<long> sampleList)
        {
            List<string> items = new List<string>();
            foreach (long l in completeList)
            {
                if (sampleList != null && sampleList.Contains(l))
                {
                    DateTime dt = BTLibAbstractions.Utils.ConvertUnixTimestamp(l);
                    items.Add(BTLibAbstractions.Utils.GetStringFromDate(dt));
                }
                else
                {
                    items.Add(" ");
                }
            }
            return items;
        }
    }
}
