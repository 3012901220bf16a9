/*
 * Defines an empty SyncModels class and a SyncBase interface requiring settable id and PrimaryKey
 * strings.
 */
using System;

namespace ResumeBuilderApp.Models
{
 public   class SyncModels
    {
    }
    public interface SyncBase
    {
        String id { get; set; }

        String PrimaryKey { get; set; }
    }
}
