/*
 * Define data contracts that map serialized fields onto properties: Message carries a status,
 * credits used, a scheduled time and two identifiers, while Closum_Response_Token pairs a success
 * flag with a nested data object. Each property wraps a private backing field, and the DataMember
 * Name, not the property name, sets the wire name.
 */
using System;
using System.Runtime.Serialization;

namespace ValviNor
{
    [DataContract()]
    public class Message
    {
        string _status;
        [DataMember(Name = "status")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        int _credits_used;
        [DataMember(Name = "credits_used")]
        public int credits_used
        {
            get { return _credits_used; }
            set { _credits_used = value; }
        }

        /// <summary>
        /// As a value type, this stays at DateTime.MinValue when "scheduled" is absent, never null.
        /// </summary>
        DateTime _scheduled;
        [DataMember(Name = "scheduled")]
        public DateTime scheduled
        {
            get { return _scheduled; }
            set { _scheduled = value; }
        }

        /// <summary>
        /// message_id (number) and msgid (string) are separate wire fields; neither is derived from
        /// the other.
        /// </summary>
        int _message_id;
        [DataMember(Name = "message_id")]
        public int message_id
        {
            get { return _message_id; }
            set { _message_id = value; }
        }

        string _msgid;
        [DataMember(Name = "msgid")]
        public string msgid
        {
            get { return _msgid; }
            set { _msgid = value; }
        }
    }

    [DataContract()]
    public class Closum_Response_Token
    {
        /// <summary>
        /// An absent "success" leaves this false, indistinguishable from a reported failure.
        /// </summary>
        bool _success;
        [DataMember(Name = "success")]
        public bool success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }

        Closum_Data _data;
        [DataMember(Name = "data")]
        public Closum_Data data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }
    }
}
