/*
 * Collects timing samples, trace messages and timestamped toast messages under string keys, and
 * every recording call does nothing while Enabled is false, which is the default. Two lazily
 * created shared instances exist, and any number of named instances can be built. Timing runs as
 * StartTime then StopTime on the same id; each id owns a Sampler that accumulates durations in
 * milliseconds. GetQuickSamplerResult turns these into one text line per id, with average, count
 * and optional median, min/max and latest values. The outer collections are concurrent, while each
 * Sampler keeps ordinary lists.
 */
using BradeZo.AtomicTypes.Data;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace BradeZo.Core
{
    public class SampleDiagnostic
    {
        /// <summary>
        /// Flags combine with |. Empty yields lines with only the average and the sample count.
        /// </summary>
        [Flags]
        public enum AdditionalSampleResult : short
        {
            Empty = 0,
            MinMax = 1,
            Median = 1 << 1,
            AdditionalInfo = 1 << 2
        }

        static SampleDiagnostic _Weather;

        /// <summary>
        /// Created on first read. Assigning replaces the shared instance, and assigning null makes
        /// the next read create a fresh one.
        /// </summary>
        public static SampleDiagnostic Weather
        {
            get
            {
                if (_Weather == null)
                    _Weather = new SampleDiagnostic("WeatherDiagnostic");
                return _Weather;
            }
            set { _Weather = value; }
        }

        static SampleDiagnostic _Default;

        public static SampleDiagnostic Default
        {
            get
            {
                if (_Default == null)
                    _Default = new SampleDiagnostic("DefaultDiagnostic");
                return _Default;
            }
            set { _Default = value; }
        }


        public SampleDiagnostic(string id)
        {
            Enabled = false;// anciennment a true par défaut
            _DiagnosticId = id;
            _Traces = new ConcurrentBag<string>();
            _Toasts = new ConcurrentDictionary<string, Date>();
            _Samplers = new ConcurrentDictionary<string, Sampler>();
        }

        /// <summary>
        /// Drops traces and all samplers but keeps toasts; Enabled is unchanged.
        /// </summary>
        public void Reset()
        {
            _Traces = new ConcurrentBag<string>();
            _Samplers.Clear();
        }

        /// <summary>
        /// Holds one timing series. Start must come before Stop. A second Start before Stop
        /// replaces the running stopwatch, so the earlier interval is never recorded.
        /// </summary>
        public class Sampler//now that's an ugly name
        {

            List<float> _Samples = new List<float>();
            List<string> _AdditionalInformation = new List<string>();
            Stopwatch _CurrentWatcher;
            float _TotalElapsedTime = 0;

            public Sampler()
            {
                _Samples = new List<float>();
                _AdditionalInformation = new List<string>();
                _TotalElapsedTime = 0;
            }

            internal void Start()
            {
                _CurrentWatcher = Stopwatch.StartNew();
            }

            internal void Stop(string additionalInformation)
            {
                // Converts ticks to milliseconds at the stopwatch's resolution; with a Frequency
                // of 10,000,000, 25,000 ticks give 2.5 ms.
                float elapsedMs = 1000f * _CurrentWatcher.ElapsedTicks / Stopwatch.Frequency;

                _Samples.Add(elapsedMs);
                // Null information is not stored, so AdditionalInformation can be shorter than
                // Samples, and its last entry may belong to an earlier Stop.
                if (additionalInformation != null)
                {
                    _AdditionalInformation.Add(additionalInformation);
                }
                _TotalElapsedTime += elapsedMs;
            }

            public float Averadge
            {
                get
                {
                    // Uses the running total rather than summing the list again.
                    return _TotalElapsedTime / _Samples.Count;
                }
            }

            public List<float> Samples
            {
                get { return _Samples; }
            }

            public List<string> AdditionalInformation
            {
                get { return _AdditionalInformation; }
            }
        }

        ConcurrentBag<string> _Traces;
        ConcurrentDictionary<string, Date> _Toasts;

        ConcurrentDictionary<string, Sampler> _Samplers;

        public void AddTrace(string message)
        {
            if (Enabled)
                _Traces.Add(message);
        }

        /// <summary>
        /// Toasts are keyed by message, so repeating a message only refreshes its UTC timestamp.
        /// Once more than 1000 distinct messages are held it throws, after the new entry has
        /// already been stored.
        /// </summary>
        public void Toast(string message)
        {
            if (Enabled)
            {
                _Toasts[message] = Date.UtcNow;
                if (_Toasts.Count > 1000)
                {
                    throw new Exception("Need to improve Toats API with ToatsId");
                }
            }
        }

        public void StartTime(string id)
        {
            if (Enabled)
            {
                var item = GetItem(id);
                item.Start();
            }
        }

        public void StopTime(string id, string additionalInformation = null)
        {
            Sampler item;
            // An id that was never started is ignored rather than creating an empty sampler.
            if (Enabled && _Samplers.TryGetValue(id, out item))
                item.Stop(additionalInformation);
        }

        public bool Enabled
        {
            get;
            set;
        }


        public string DiagnosticId
        {
            get
            {

                return _DiagnosticId;
            }
        }


        /// <summary>
        /// Retourn an copy a the data
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, Date> GetToatsCopy()
        {
            return new Dictionary<string, Date>(_Toasts);
        }
        /// <summary>
        /// Retourn an copy a the data
        /// </summary>
        /// <returns></returns>
        public IList<string> GetTracesCopy()
        {
            return new List<string>(_Traces);
        }
        /// <summary>
        /// Retourn an copy a the data
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, Sampler> GetSamplersCopy()
        {
            // The dictionary copy has its own entries, but the Sampler values are the same
            // objects. Their sample lists therefore keep changing as timing goes on.
            return new Dictionary<string, Sampler>(_Samplers);
        }

        /// <summary>
        /// Return a summary line for each sampler holding samples
        /// </summary>
        /// <returns></returns>
        public List<string> GetQuickSamplerResult(AdditionalSampleResult sampleResult)
        {
            List<string> retour = new List<string>();
            var samplers = _Samplers;
            // Samplers without any samples are skipped, which also avoids averaging over zero
            // samples.
            if (samplers.Count > 0)
            {
                // "0.#" with the invariant culture prints at most one decimal with a dot, so 2.46
                // appears as 2.5. A line looks like "Load-Avg:2.5 ms-NbTest:4-Med:2.5 ms".
                string format = "0.#";
                var calculateMedian = (sampleResult & AdditionalSampleResult.Median) == AdditionalSampleResult.Median;
                var calculateMinMax = (sampleResult & AdditionalSampleResult.MinMax) == AdditionalSampleResult.MinMax;
                var displayAdditionalInfo = (sampleResult & AdditionalSampleResult.AdditionalInfo) == AdditionalSampleResult.AdditionalInfo;
                foreach (var item in samplers)
                {
                    var val = item.Value;
                    var samples = val.Samples;
                    var nbTest = samples.Count;
                    if (nbTest > 0)
                    {
                        var avg = val.Averadge;
                        StringBuilder sb = new StringBuilder();
                        sb.Append(item.Key);
                        sb.Append("-");
                        sb.Append("Avg:"); sb.Append(avg.ToString(format, CultureInfo.InvariantCulture)); sb.Append(" ms");

                        sb.Append("-NbTest:"); sb.Append(nbTest);

                        if (calculateMedian)
                        {
                            // The median uses a sorted copy so the recorded order stays intact.
                            // Example: samples 4, 1, 3, 2 sort to 1, 2, 3, 4; the count is even,
                            // ind is 2, and the median is (3 + 2) / 2 = 2.5. With three samples
                            // the middle element, index 1, is used.
                            List<float> sortList = new List<float>(samples);
                            sortList.Sort(); ;
                            float med;
                            if ((nbTest % 2) == 0)
                            {
                                var ind = nbTest / 2;
                                med = (sortList[ind] + sortList[ind - 1]) / 2;
                            }
                            else
                            {
                                med = sortList[nbTest / 2];
                            }

                            sb.Append("-Med:"); sb.Append(med.ToString(format, CultureInfo.InvariantCulture));
                            sb.Append(" ms");
                        }

                        if (calculateMinMax)
                        {
                            var max = samples.Max();
                            var min = samples.Min();


                            sb.Append("-Min:"); sb.Append(min.ToString(format, CultureInfo.InvariantCulture));
                            sb.Append(" ms-Max:"); sb.Append(max.ToString(format, CultureInfo.InvariantCulture));
                            sb.Append(" ms");
                        }

                        if (displayAdditionalInfo)
                        {
                            // Inst. shows the most recent sample, followed by the most recent
                            // non-null additional information if any was recorded.
                            var dernier = val.Samples[val.Samples.Count - 1];
                            sb.Append("-Inst.:"); sb.Append(dernier.ToString(format, CultureInfo.InvariantCulture));
                            sb.Append(" ms");
                            if (val.AdditionalInformation.Count > 0)
                            {
                                var addInfo = val.AdditionalInformation[val.AdditionalInformation.Count - 1];
                                if (addInfo != null)
                                {
                                    sb.Append(" - ");
                                    sb.Append(addInfo);
                                }
                            }
                        }
                        string strToks = sb.ToString();
                        retour.Add(strToks);
                    }
                }
            }
            return retour;
        }

        /// <summary>
        /// Looks up the sampler for an id, creating and storing a new one when none exists yet.
        /// </summary>
        private Sampler GetItem(string id)
        {
            Sampler item;
            if (!_Samplers.TryGetValue(id, out item))
            {
                item = new Sampler();
                _Samplers[id] = item;
            }
            return item;
        }



        string _DiagnosticId;
    }
}
