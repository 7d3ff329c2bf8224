/*
 * Event reporting a deleted file for a company. CorrelationId has no setter or initializer, so it
 * keeps the Guid default.
 */
using System;
using MassTransit;

namespace Bravimex.Events
{
	public class FileDeleted : CorrelatedBy<Guid>
	{
		public Guid CorrelationId { get; }
		public int CompanyId { get; set; }
		public string FileName { get; set; }
		public StorageType StorageType { get; set; }
		public ArchiveFile ArchiveFile { get; set; }
	}

  public class ArchiveFile
	{
    public DeleteEventSource DeleteEventSource { get; set; }
    public string SubfolderId { get; set; }
  }
}
