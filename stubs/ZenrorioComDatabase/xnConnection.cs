// Stand-in for xnConnection of the maker's database component: ConceptComTimeSurvey only names the type.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
