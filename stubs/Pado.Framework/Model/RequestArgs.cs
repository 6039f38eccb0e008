// Stand-in for the host framework that the plug-in runs in.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pado.Framework.Model
{
    /// <summary>
    /// Request parameters, kept in the order each name was first set.
    /// </summary>
    public class RequestArgs
    {
        private readonly List<KeyValuePair<string, string>> _parameters = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Setting a name again replaces its value and keeps its place.
        /// </summary>
        public void SetParameter(string name, string value)
        {
            int index = _parameters.FindIndex(parameter => parameter.Key == name);
            if (index < 0)
                _parameters.Add(new KeyValuePair<string, string>(name, value));
            else
                _parameters[index] = new KeyValuePair<string, string>(name, value);
        }

        /// <summary>
        /// name=value pairs joined by '&amp;', each value URL-escaped.
        /// </summary>
        public string ParameterString
        {
            get
            {
                return string.Join("&", _parameters.Select(parameter => parameter.Key + "=" + Uri.EscapeDataString(parameter.Value ?? string.Empty)));
            }
        }
    }
}
