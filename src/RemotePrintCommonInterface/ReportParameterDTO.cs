/*
 * Describes one report parameter and carries it between client and service as a WCF data contract.
 * Every property is a DataMember, so all of them are serialized, including the value fields that
 * apply only to some kinds of parameter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace RemotePrintCommonInterface
{
    /// <summary>
    /// Hidden from COM, like the report methods on IRemotePrintClient that take or return these
    /// objects.
    /// </summary>
    [ComVisible(false)]
    [DataContract]
    public class ReportParameterDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ParameterType { get; set; }
        [DataMember]
        public bool Required { get; set; }
        [DataMember]
        public string Prompt { get; set; }
        [DataMember]
        public string ValueType { get; set; } // Text or Integer
        [DataMember]
        public string Value { get; set; } // for selectOne
        [DataMember]
        public string RangeStartValue { get; set; } // for lowbound Range
        [DataMember]
        public string RangeEndValue { get; set; } // for upper bound Range
        [DataMember]
        public IList<string> List { get; set; } // for IN condition
        [DataMember]
        public bool Hidden { get; set; }


    }
}
