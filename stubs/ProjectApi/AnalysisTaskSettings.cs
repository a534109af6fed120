// Plain stand-in for the translation product's Project API (a host that these machines lack):
// a file's settings groups, and the analysis task's settings on locked segments.
using System;
using System.Collections.Generic;

namespace Garletor.ProjectApi.Settings
{
    public class Setting<T>
    {
        public T Value { get; set; }
    }

    public class AnalysisTaskSettings
    {
        public Setting<bool> ExcludeLockedSegments { get; } = new Setting<bool>();

        public Setting<bool> ReportLockedSegmentsSeparately { get; } = new Setting<bool>();
    }

    /// <summary>
    /// Holds one instance of each settings group, made on its first request.
    /// </summary>
    public class SettingsBundle
    {
        private readonly Dictionary<Type, object> _groups = new Dictionary<Type, object>();

        public T GetSettingsGroup<T>() where T : new()
        {
            if (!_groups.TryGetValue(typeof(T), out var group))
            {
                group = new T();
                _groups.Add(typeof(T), group);
            }
            return (T)group;
        }
    }
}
