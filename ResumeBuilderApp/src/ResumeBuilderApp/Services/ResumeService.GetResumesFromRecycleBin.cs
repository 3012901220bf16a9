using System.Collections.Generic;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService { public async Task<List<RecycleResume>> GetResumesFromRecycleBin() { return await asyncConnection.Table<RecycleResume>().ToListAsync(); } }
}
