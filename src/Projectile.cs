using UnityEngine;

public class Projectile : MonoBehaviour
{
    public Transform enemyTransform;
    public float damage;
    public float speed;
    private bool hit;
    
    private void Start()
    {
        
    }

    private void Update()
    {
        CheckEnemyTransform();
        Attack();
    }

    public void Attack()
    {
        // Guards the frame where the target is destroyed after CheckEnemyTransform ran.
        if (enemyTransform == null) return;
        transform.position = Vector2.MoveTowards(transform.position, enemyTransform.position, speed * Time.deltaTime);
    }

    /// <summary>
    /// Only objects tagged "Enemy" take damage; the projectile is destroyed on the first hit and
    /// never damages twice.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (!hit && other.CompareTag("Enemy"))
        {
            hit = true;
            other.gameObject.GetComponent<EnemyHealth>().TakeDamage(damage);
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// A shot whose target is gone is removed rather than left flying.
    /// </summary>
    private void CheckEnemyTransform()
    {
        if (enemyTransform == null)
        {
            Destroy(gameObject);
            return;
        }
    }
}
