/*
 * An exception that records one of six integer protocol error categories; UNKNOWN is used when no
 * category is supplied.
 */
using System;

namespace Thrift.Protocol
{
    class TProtocolException : Exception
    {
        public const int UNKNOWN = 0;
        public const int INVALID_DATA = 1;
        public const int NEGATIVE_SIZE = 2;
        public const int SIZE_LIMIT = 3;
        public const int BAD_VERSION = 4;
        public const int NOT_IMPLEMENTED = 5;

        protected int type_ = UNKNOWN;

        public TProtocolException() { }
        public TProtocolException(int type)
        {
            type_ = type;
        }
        public TProtocolException(int type, String message)
            : base(message)
        {
            type_ = type;
        }
        public TProtocolException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Returns the category passed to the constructor, or UNKNOWN (0) if none was passed.
        /// </summary>
        public int getType()
        {
            return type_;
        }
    }
}
