/*
 * Stand-in for the data-exchange SDK's messages (the real SDK is on no registry). Each message only
 * holds what its sender sets; a CompositeMessage is an ObjectMessage with properties and attachments.
 */
using System;
using System.Collections.Generic;
using Gov.Datacenter.Util;

namespace Gov.Datacenter.Messages
{
    [Serializable]
    public abstract class Message
    {
        public string DestinationNode { get; set; }
        public string BizID { get; set; }
        public DateTime BizTime { get; set; }
        public string SubjectName { get; set; }
        public string SubjectCode { get; set; }
        public string MessageID { get; set; }
    }

    [Serializable]
    public class TextMessage : Message
    {
        public string Text { get; set; }
    }

    [Serializable]
    public class ObjectMessage : Message
    {
        public object Object { get; set; }
    }

    [Serializable]
    public class CompositeMessage : ObjectMessage
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private readonly List<Attachment> attachments = new List<Attachment>();

        public Dictionary<string, object> Properties
        {
            get { return properties; }
        }

        public List<Attachment> Attachments
        {
            get { return attachments; }
        }
    }

    [Serializable]
    public class Attachment
    {
        private readonly FileProperties fileProperties = new FileProperties();

        public Attachment(byte[] content, string name, string extension)
        {
            Content = content;
            Name = name;
            Extension = extension;
        }

        public byte[] Content { get; private set; }
        public string Name { get; private set; }
        public string Extension { get; private set; }

        public FileProperties FileProperties
        {
            get { return fileProperties; }
        }
    }
}
