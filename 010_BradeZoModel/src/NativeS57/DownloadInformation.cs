/*
 * Holds the state of one download: a name and size fixed by the constructor, plus a start date,
 * progress and speed that callers fill in as it runs.
 */
using System;
using Newtonsoft.Json;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;

namespace BradeZo.Model.NativeS57
{
    public class DownloadInformation
    {
        public string Name
        {
            get;
            set;
        }

        public long Size
        {
            get;
            set;
        }

        public Date StartDate
        {
            get;
            set;
        }

        public Percentage Progress
        {
            get;
            set;
        }

        public double DownloadSpeed
        {
            get;
            set;
        }

        public DownloadInformation(string name, long size)
        {
            Name = name;
            Size = size;
            // StartDate begins as Date.Empty; Progress and DownloadSpeed keep their type defaults
            // until a caller assigns them.
            StartDate = Date.Empty;
        }
    }
}
