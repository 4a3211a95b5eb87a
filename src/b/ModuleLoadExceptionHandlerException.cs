/*
 * Extends a module-load exception so it carries a second exception beside the usual inner one,
 * keeping both through serialization and printing both in text. The extra exception is stored
 * under the key "NestedException", which the serializing and deserializing paths must both use.
 */
using System;
using System.Runtime.Serialization;

namespace b
{
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        private Exception nestedExceptionValue;

        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        /// <summary>
        /// Deserialization constructor: the base restores message and inner exception, then the
        /// nested one is read back by the same key GetObjectData writes.
        /// </summary>
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
            GC.KeepAlive(this);
        }

        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException
        {
            get
            {
                return nestedExceptionValue;
            }
            set
            {
                nestedExceptionValue = value;
            }
        }

        public override string ToString()
        {
            string innerText;
            string nestedText;
            if (InnerException != null)
            {
                innerText = InnerException.ToString();
            }
            else
            {
                innerText = string.Empty;
            }
            if (NestedException != null)
            {
                nestedText = NestedException.ToString();
            }
            else
            {
                nestedText = string.Empty;
            }
            // Fills the template as {0} runtime type, {1} message, {2} inner and {3} nested text,
            // with a null message or absent exception shown as an empty section.
            string result = string.Format(formatString, new object[] { base.GetType(), (Message != null ? Message : string.Empty), (innerText != null ? innerText : string.Empty), (nestedText != null ? nestedText : string.Empty) });
            GC.KeepAlive(this);
            return result;
        }

        [System.Security.SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Written after the base data, so a deserialized copy gets back its nested exception.
            info.AddValue("NestedException", NestedException, typeof(Exception));
            GC.KeepAlive(this);
        }
    }
}
