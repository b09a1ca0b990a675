/*
 * Process-wide registry with two stores: a list searched by type through Register<T> and Get<T>,
 * and a string-keyed dictionary. Modules reach the loader, logger and license by type and the
 * selected company by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Arenda.Library
{
    public static class GlobalObjects
    {
        static List<object> objects = new List<object>();
        static Dictionary<string, object> keyobjects = new Dictionary<string, object>();

        // global objects (only one instance of the type is kept at a time)
        public static void Register<T>(T obj)
        {
            // Replaces rather than adds: registering a second LicenseInfo removes the first, so
            // Get<LicenseInfo> returns the new one. OfType matching also removes an object of a
            // type derived from T.
            if (objects.OfType<T>().Count() > 0)
                UnRegister<T>(objects.OfType<T>().FirstOrDefault());

            objects.Add(obj);
        }

        // global object for a given key
        public static void Register(string key, object obj)
        {
            if (keyobjects.Keys.Contains(key))
                keyobjects[key] = obj;
            else
                keyobjects.Add(key, obj);
        }

        public static void UnRegister<T>(T obj)
        {
            if (obj != null)
                objects.Remove(obj);
        }

        public static void UnRegister(string key)
        {
            if(keyobjects.Keys.Contains(key))
                keyobjects.Remove(key);
        }

        public static T Get<T>()
        {
            return objects.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Returns null both for an unknown key and for a stored object that is not a T.
        /// </summary>
        public static T Get<T>(string key) where T : class
        {
            if (keyobjects.Keys.Contains(key))
                return keyobjects[key] as T;

            return null;
        }
    }
}
