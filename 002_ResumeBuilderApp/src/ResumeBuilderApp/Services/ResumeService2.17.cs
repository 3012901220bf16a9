namespace ResumeBuilderApp.Services
{ 
    class ResumeService2
    { }
}
