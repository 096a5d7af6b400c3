/*
 * Provides a lazy DistinctBy extension that keeps the first element for each selected key, in
 * source order.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    public static class Enumerable
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> seenKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                //如果元素不重复，则生成迭代器返回元素。

                if (seenKeys.Add(keySelector(element)))
                {
                    //如果元素不重复，将元素添加到迭代器在生成序列。

                    yield return element;
                }
            }
        }
    }
}
