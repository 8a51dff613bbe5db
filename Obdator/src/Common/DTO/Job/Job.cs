/*
 * Plain data classes for a recorded job: a job holds free-form attributes, tags, videos and
 * sensors, and each sensor holds timed readings and the units its values can be shown in. Tags and
 * videos place themselves by time offsets and link to the job and to snapshots by Guid. Every list
 * defaults to null rather than to an empty list.
 */
using System;
using System.Collections.Generic;

namespace Obdator.Common.DTO.Job
{
    /// <summary>
    /// Inside this namespace, Attribute resolves to this class rather than System.Attribute; a file
    /// importing both namespaces must qualify the name.
    /// </summary>
    public class Attribute
    {
        public string Title { get; set; } = null;

        public string Value { get; set; } = null;
    }

    public class Job
    {
        public List<Attribute> Attributes { get; set; } = null;
        /// <summary>
        /// Null while no finish time is set, unlike StartTime, which always holds a value.
        /// </summary>
        public DateTime? FinishTime { get; set; } = null;
        public Guid Id { get; set; }
        public bool IsArchived { get; set; } = false;
        public string RecordedBy { get; set; } = null;
        public string RecordingFolder { get; set; } = null;
        public List<Sensor> Sensors { get; set; } = null;
        public DateTime StartTime { get; set; }
        public List<Tag> Tags { get; set; } = null;
        public string Title { get; set; } = null;
        public List<Video> Videos { get; set; } = null;
    }

    public class Reading
    {
        public int TimeOffset { get; set; }
        /// <summary>
        /// System.Data.Linq.Binary wraps an immutable byte array; the reading is stored as raw
        /// bytes with no type information of its own.
        /// </summary>
        public System.Data.Linq.Binary Value { get; set; }
    }

    public class Sensor
    {
        public int DeviceId { get; set; }
        public string DeviceName { get; set; } = null;
        public byte DeviceRole { get; set; }
        public string DeviceTitle { get; set; } = null;
        public bool IsVisible { get; set; }
        public int ParameterId { get; set; }
        public string ParameterName { get; set; } = null;
        public List<Reading> Readings { get; set; } = null;
        public string SensorType { get; set; } = null;
        public List<Unit> Units { get; set; } = null;
        /// <summary>
        /// The Type of the sensor's values, kept beside readings whose bytes carry none.
        /// </summary>
        public Type ValueType { get; set; }
    }

    public class Snapshot
    {
        public string CameraName { get; set; } = null;
        public Guid Id { get; set; }
        public Guid JobId { get; set; }
        public DateTime TakenTime { get; set; }
    }

    public class Tag
    {
        public string Description { get; set; } = null;
        public int Id { get; set; }
        public string InspectionCode { get; set; } = null;
        public Guid JobId { get; set; }
        public byte Severity { get; set; }
        /// <summary>
        /// Holds the snapshot object itself, while SnapshotId holds its Guid; nothing here keeps
        /// the two in step.
        /// </summary>
        public Snapshot Snapshot { get; set; } = null;
        public Guid SnapshotId { get; set; }
        public int TimeOffset { get; set; }
        public string Title { get; set; } = null;
    }

    public class Unit
    {
        public int Id { get; set; }
        public bool IsDefault { get; set; } = false;
        public float Offset { get; set; } = 0;
        public float Ratio { get; set; } = 0;
        public string Symbol { get; set; } = null;
        public string Title { get; set; } = null;
    }

    public class Video
    {
        public string CameraName { get; set; } = null;
        public int? FinishTimeOffset { get; set; }
        public Guid Id { get; set; }
        public int StartTimeOffset { get; set; }
        public string Title { get; set; } = null;
    }
}
