using System;
using System.Runtime.Serialization;


namespace BELNOLIO.Adk
{
    /// <summary>
    /// Thrown when an ADK connection fails to open.
    /// </summary>
    [Serializable()]
    public class AdkConnectionException : Exception
    {
        /// <summary>
        /// The FTG company
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// Pathway to commonfiles
        /// </summary>
        public string CommonFiles { get; set; }

        /// <summary>
        /// No public constructor sets Company or CommonFiles, so assign them after construction.
        /// </summary>
        public AdkConnectionException() : base() { }

        public AdkConnectionException(string message) : base(message) { }

        public AdkConnectionException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Reads Company and CommonFiles back from the serialized data.
        /// </summary>
        protected AdkConnectionException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Company = info.GetString("Company");
            CommonFiles = info.GetString("CommonFiles");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base call keeps the message, inner exception and stack trace in the serialized
            // data.
            base.GetObjectData(info, context);

            info.AddValue("Company", Company);
            info.AddValue("CommonFiles", CommonFiles);
        }
    }
}
