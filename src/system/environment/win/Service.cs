/*
 * Settings for running as a Windows service, built on BaseClass. Name, description, display name
 * and restart delay have defaults, while Username, Password and Filename start empty.
 */
namespace galdalio.sw.model.system.environment.win
{
    public class Service : BaseClass
    {

        public string Name { get; set; } = "galnotia_svc";
        public string Description { get; set; } = "galnotia servive runner";     
        public string DisplayName { get; set; } = "galnotia Service";
        public int RestartDelay {get;set;} = 5;

        public string Username { get; set; } = "";
        public string Password { get; set; } = "";

        public string Filename { get; set; } = "";

        public Service()
        {

        }

        
    }
}
