namespace ResumeBuilderApp.Services
{ 
    partial class ResumeService2
    { }
}
