// Stand-in for the Android FirebaseApp: starting Firebase needs no server here; it only notes the context.
using Android.Content;

namespace Firebase
{
    public class FirebaseApp
    {
        static FirebaseApp instance;

        FirebaseApp(Context context)
        {
            Context = context;
        }

        internal Context Context { get; }

        public static FirebaseApp InitializeApp(Context context)
        {
            return instance ??= new FirebaseApp(context);
        }
    }
}
