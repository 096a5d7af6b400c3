/*
 * Pairs base64str text with a doctorId; neither value is decoded or checked here.
 */
namespace NORTATRO.PELDEZA.Model
{
   public class Picture
    {
       public string base64str { set; get; }
       public string doctorId { set; get; }
    }
}
