using System;

namespace BrilaTro.Assistant.Common;

public interface IDataPackage
{
    #region Properties

    /// <summary>
    ///     Unique identifier for the data package
    /// </summary>
    Guid Id { get; set; }

    /// <summary>
    ///     Header text for the data package
    /// </summary>
    string Header { get; set; }

    /// <summary>
    ///     Main communication message string text for the data package
    /// </summary>
    string Content { get; set; }

    /// <summary>
    ///     Metadata text for the data package
    /// </summary>
    string MetaData { get; set; }

    /// <summary>
    ///     Indicates if the message is complete or if more data is coming after
    /// </summary>
    bool Complete { get; set; }

    #endregion
}
